/*
 * Reads and writes the agreements of one strife, and deletes them together with their experts.
 * StrifeDB.Delete calls DeleteAll here, DeleteAll calls Delete for each agreement, and each Delete
 * calls AgreementExpertsDB.DeleteAll, so removal runs from the experts up to the strife.
 */
using MVCTest1.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace MVCTest1.Models.DataAccess
{
    public class AgreementsDB : BaseDB
    {
        public IEnumerable<AgreementViewModel> Select(int xStrifeID)
        {
            return db.Agreements.Where(x => x.xStrifeID == xStrifeID)
                .Select(x => new AgreementViewModel{
                    xID = x.xID, xStrifeID = x.xStrifeID, xDate = x.xDate

                });
        }

        public Agreement SelectRow(int? id)
        {
            return db.Agreements.Find(id);
        }

        public bool Insert(AgreementViewModel model)
        {
            var row = new Agreement();
            row.xStrifeID = model.xStrifeID;
            row.xDate = model.xDate;
            db.Agreements.Add(row);
            return SaveChanges();
        }

        public bool Update(AgreementViewModel model)
        {
            var row = SelectRow(model.xID);
            row.xStrifeID = model.xStrifeID;
            row.xDate = model.xDate;
            return SaveChanges();
        }

        public bool Delete(int id)
        {
            var row = db.Agreements.Find(id);
            if (row != null)
            {
                // Experts that reference this agreement are deleted first, each with its own save,
                // before the agreement row is removed.
                new AgreementExpertsDB().DeleteAll(id);
                db.Agreements.Remove(row);
                return SaveChanges();
            }
            return false;
        }

        public void DeleteAll(int xStrifeID)
        {
            // The ids are collected into a list before any delete runs, because Select's query is
            // deferred.
            var model = Select(xStrifeID).ToList();
            foreach (var item in model)
            {
                Delete(item.xID);
            }
        }

    }

}
