/*
 * Does the same view-model mapping for agreements, filtered by their strife. Delete cascades by
 * hand: an agreement's experts are removed before the agreement itself. Each removal commits
 * through its own SaveChanges call.
 */
using PowerStrife.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace PowerStrife.Models.DataAccess
{
    public class AgreementsDB : BaseDB
    {
        public IEnumerable<AgreementViewModel> Select(int xStrifeID)
        {
            // Deferred query: the rows are read only when the caller enumerates the result.
            return db.Agreements.Where(x => x.xStrifeID == xStrifeID).Select(x => new AgreementViewModel
            {
                xID = x.xID,
                xStrifeID = x.xStrifeID,
                xDate = x.xDate
            });
        }
        public Agreement SelectRow(int? id)
        {
            return db.Agreements.Find(id);
        }
        public bool Insert(AgreementViewModel model)
        {
            Agreement row = new Agreement
            {
                xStrifeID = model.xStrifeID,
                xDate = model.xDate
            };
            db.Agreements.Add(row);
            return SaveChanges();
        }
        public bool Update(AgreementViewModel model)
        {
            // Requires an existing agreement with model.xID; a missing row leaves row null and the
            // next line throws.
            Agreement row = SelectRow(model.xID);
            row.xStrifeID = model.xStrifeID;
            row.xDate = model.xDate;
            return SaveChanges();
        }
        public bool Delete(int id)
        {
            Agreement row = db.Agreements.Find(id);
            if (row != null)
            {
                // Experts are deleted, each with its own save, before the agreement is removed, so
                // no expert rows for this id remain.
                new AgreementExpertsDB().DeleteAll(id);
                db.Agreements.Remove(row);
                return SaveChanges();
            }
            else
                return false;
        }
        public void DeleteAll(int xStrifeID)
        {
            // Materialized so the ids are fixed before each Delete starts saving.
            var list = Select(xStrifeID).ToList();
            foreach (var item in list)
            {
                Delete(item.xID);
            }
        }
    }
}
