/*
 * Maps agreement-expert rows to and from view models through the db context and SaveChanges helper
 * inherited from BaseDB. Reads return projections or single rows found by key. Each write edits
 * entities and then commits through SaveChanges. DeleteAll removes one agreement's experts by
 * calling Delete once per row.
 */
using PowerStrife.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace PowerStrife.Models.DataAccess
{
    public class AgreementExpertsDB : BaseDB
    {
        public IEnumerable<AgreementExpertViewModel> Select(int xAgreementID)
        {
            // Returns a deferred query: the filter and projection run only when the caller
            // enumerates the result.
            return db.AgreementExperts.Where(x => x.xAgreementID == xAgreementID).Select(x => new AgreementExpertViewModel
            {
                xID = x.xID,
                xAgreementID = x.xAgreementID,
                xName = x.xName
            });
        }
        public AgreementExpert SelectRow(int? id)
        {
            return db.AgreementExperts.Find(id);
        }
        public bool Insert(AgreementExpertViewModel model)
        {
            AgreementExpert row = new AgreementExpert
            {
                xAgreementID = model.xAgreementID,
                xName = model.xName
            };
            db.AgreementExperts.Add(row);
            return SaveChanges();
        }
        public bool Update(AgreementExpertViewModel model)
        {
            // model.xID must name an existing row; otherwise SelectRow returns null and the
            // assignments below throw.
            AgreementExpert row = SelectRow(model.xID);
            row.xAgreementID = model.xAgreementID;
            row.xName = model.xName;
            return SaveChanges();
        }
        public bool Delete(int id)
        {
            AgreementExpert row = db.AgreementExperts.Find(id);
            // An unknown id saves nothing and returns false.
            if (row != null)
            {
                db.AgreementExperts.Remove(row);
                return SaveChanges();
            }
            else
                return false;
        }
        public void DeleteAll(int xAgreementID)
        {
            // ToList loads every id first, so the loop never enumerates the query while each
            // Delete saves on its own.
            var list = Select(xAgreementID).ToList();
            foreach(var item in list)
            {
                Delete(item.xID);
            }
        }
    }
}
