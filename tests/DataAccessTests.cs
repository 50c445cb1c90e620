using System.IO;
using System.Linq;
using MVCTest1.Models;
using MVCTest1.Models.DataAccess;
using MVCTest1.ViewModels;
using Xunit;
using PowerStrifeData = PowerStrife.Models.DataAccess;
using PowerStrifeViews = PowerStrife.ViewModels;

namespace Tests
{
    // Runs the data layer of both parts on a fresh SQLite database made from the shipped schema.
    public class DataAccessTests
    {
        static DataAccessTests()
        {
            File.Delete("App_Data/Strife.db");
            using (var db = new MVCTest1Entities())
                db.Database.ExecuteSqlCommand(File.ReadAllText("App_Data/Strife.sql"));
        }

        // A dispute with two agreements, each with two experts; returns the dispute's id.
        static int AddDispute(string number)
        {
            new StrifeDB().Insert(new StrifeViewModel { xNumber = number, xTitle = "عنوان" });
            var strifeID = new StrifeDB().Select().Single(x => x.xNumber == number).xID;
            foreach (var date in new[] { "1400/01/01", "1400/02/02" })
                new AgreementsDB().Insert(new AgreementViewModel { xStrifeID = strifeID, xDate = date });
            foreach (var agreement in new AgreementsDB().Select(strifeID).ToList())
                foreach (var name in new[] { "علی", "رضا" })
                    new AgreementExpertsDB().Insert(new AgreementExpertViewModel { xAgreementID = agreement.xID, xName = name });
            return strifeID;
        }

        [Fact]
        public void DisputeAgreementsAndExpertsAreInsertedListedAndUpdated()
        {
            var strifeID = AddDispute("1");
            var agreements = new AgreementsDB().Select(strifeID).ToList();
            Assert.Equal(new[] { "1400/01/01", "1400/02/02" }, agreements.Select(x => x.xDate));
            Assert.Equal(2, new StrifeDB().SelectRow(strifeID).Agreements.Count);
            var expert = new AgreementExpertsDB().Select(agreements[0].xID).First();

            Assert.True(new StrifeDB().Update(new StrifeViewModel { xID = strifeID, xNumber = "1", xTitle = "تغییر" }));
            Assert.True(new AgreementsDB().Update(new AgreementViewModel { xID = agreements[0].xID, xStrifeID = strifeID, xDate = "1401/01/01" }));
            Assert.True(new AgreementExpertsDB().Update(new AgreementExpertViewModel { xID = expert.xID, xAgreementID = expert.xAgreementID, xName = "حسن" }));
            Assert.Equal("تغییر", new StrifeDB().SelectRow(strifeID).xTitle);
            Assert.Equal("1401/01/01", new AgreementsDB().SelectRow(agreements[0].xID).xDate);
            Assert.Equal("حسن", new AgreementExpertsDB().SelectRow(expert.xID).xName);
        }

        [Fact]
        public void DeletingADisputeRemovesItsAgreementsAndTheirExperts()
        {
            var strifeID = AddDispute("2");
            var agreementIDs = new AgreementsDB().Select(strifeID).Select(x => x.xID).ToList();
            Assert.True(new StrifeDB().Delete(strifeID));
            Assert.Null(new StrifeDB().SelectRow(strifeID));
            Assert.Empty(new AgreementsDB().Select(strifeID));
            Assert.All(agreementIDs, id => Assert.Empty(new AgreementExpertsDB().Select(id)));
        }

        [Fact]
        public void DeletingAnAgreementRemovesOnlyItsExperts()
        {
            var strifeID = AddDispute("3");
            var agreements = new AgreementsDB().Select(strifeID).ToList();
            Assert.True(new AgreementsDB().Delete(agreements[0].xID));
            Assert.Empty(new AgreementExpertsDB().Select(agreements[0].xID));
            Assert.Equal(agreements[1].xID, new AgreementsDB().Select(strifeID).Single().xID);
            Assert.Equal(2, new AgreementExpertsDB().Select(agreements[1].xID).Count());
        }

        [Fact]
        public void DeletingAnUnknownIdReturnsFalse()
        {
            Assert.False(new StrifeDB().Delete(-1));
            Assert.False(new AgreementsDB().Delete(-1));
            Assert.False(new AgreementExpertsDB().Delete(-1));
        }

        [Fact]
        public void PowerStrifeDeletesADisputeWithItsAgreementsAndExperts()
        {
            new PowerStrifeData.StrifeDB().Insert(new PowerStrifeViews.StrifeViewModel { xNumber = "5" });
            var strifeID = new PowerStrifeData.StrifeDB().Select().Single(x => x.xNumber == "5").xID;
            foreach (var date in new[] { "1400/01/01", "1400/02/02" })
                new PowerStrifeData.AgreementsDB().Insert(new PowerStrifeViews.AgreementViewModel { xStrifeID = strifeID, xDate = date });
            // The expert belongs to the second agreement, so it is deleted after the first agreement is.
            var agreementID = new PowerStrifeData.AgreementsDB().Select(strifeID).Max(x => x.xID);
            new PowerStrifeData.AgreementExpertsDB().Insert(new PowerStrifeViews.AgreementExpertViewModel { xAgreementID = agreementID, xName = "علی" });

            Assert.True(new PowerStrifeData.StrifeDB().Delete(strifeID));
            Assert.Empty(new PowerStrifeData.AgreementsDB().Select(strifeID));
            Assert.Empty(new PowerStrifeData.AgreementExpertsDB().Select(agreementID));
        }
    }
}
