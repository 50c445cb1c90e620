/*
 * Lists, inserts, updates and deletes strifes, which sit at the top of the strife, agreement and
 * expert hierarchy. Unlike the other two classes, Select takes no filter and returns every strife.
 */
using MVCTest1.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace MVCTest1.Models.DataAccess
{
    public class StrifeDB : BaseDB
    {
        public IEnumerable<StrifeViewModel> Select()
        {
            return db.Strifes.Select(x => new StrifeViewModel{
                    xID = x.xID, xTitle = x.xTitle, xNumber = x.xNumber

                });
        }

        public Strife SelectRow(int? id)
        {
            return db.Strifes.Find(id);
        }

        public bool Insert(StrifeViewModel model)
        {
            var row = new Strife();
            row.xTitle = model.xTitle;
            row.xNumber = model.xNumber;
            db.Strifes.Add(row);
            return SaveChanges();
        }

        public bool Update(StrifeViewModel model)
        {
            // Insert and Update copy only the title and number; the id is used only to find the
            // row.
            var row = SelectRow(model.xID);
            row.xTitle = model.xTitle;
            row.xNumber = model.xNumber;
            return SaveChanges();
        }

        public bool Delete(int id)
        {
            var row = db.Strifes.Find(id);
            if (row != null)
            {
                // Deleting a strife first cascades through AgreementsDB, removing every agreement
                // and expert under it.
                new AgreementsDB().DeleteAll(id);
                db.Strifes.Remove(row);
                return SaveChanges();
            }
            return false;
        }
    }
}
