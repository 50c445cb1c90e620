/*
 * Reads and writes the experts of one agreement, copying fields between the AgreementExpert entity
 * and its view model through the db context and SaveChanges from BaseDB. AgreementsDB.Delete calls
 * DeleteAll here, so an agreement's experts are removed before the agreement itself.
 */
using MVCTest1.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace MVCTest1.Models.DataAccess
{
    public class AgreementExpertsDB : BaseDB
    {
        /// <summary>
        /// The projection is deferred, so no query runs until the caller enumerates the result.
        /// </summary>
        public IEnumerable<AgreementExpertViewModel> Select(int xAgreementID)
        {
            return db.AgreementExperts.Where(x => x.xAgreementID == xAgreementID)
                .Select(x => new AgreementExpertViewModel{
                    xID = x.xID, xAgreementID = x.xAgreementID, xName = x.xName

                });
        }

        public AgreementExpert SelectRow(int? id)
        {
            return db.AgreementExperts.Find(id);
        }

        /// <summary>
        /// xID is not copied, which leaves the new row's key for the database to assign.
        /// </summary>
        public bool Insert(AgreementExpertViewModel model)
        {
            var row = new AgreementExpert();
            row.xAgreementID = model.xAgreementID;
            row.xName = model.xName;
            db.AgreementExperts.Add(row);
            return SaveChanges();
        }

        public bool Update(AgreementExpertViewModel model)
        {
            var row = SelectRow(model.xID);
            row.xAgreementID = model.xAgreementID;
            row.xName = model.xName;
            return SaveChanges();
        }

        /// <summary>
        /// Returns false without saving when no row has this id.
        /// </summary>
        public bool Delete(int id)
        {
            var row = db.AgreementExperts.Find(id);
            if (row != null)
            {
                db.AgreementExperts.Remove(row);
                return SaveChanges();
            }
            return false;
        }

        public void DeleteAll(int xAgreementID)
        {
            // ToList reads every matching id first, so each Delete saves only after the query has
            // finished reading.
            var model = Select(xAgreementID).ToList();
            foreach (var item in model)
            {
                Delete(item.xID);
            }
        }

    }

}
