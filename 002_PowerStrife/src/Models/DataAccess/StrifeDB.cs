/*
 * Reads and writes strife records as view models. Delete starts a cascade down two levels: strife,
 * then its agreements, then each agreement's experts.
 */
using PowerStrife.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace PowerStrife.Models.DataAccess
{
    public class StrifeDB : BaseDB
    {
        public IEnumerable<StrifeViewModel> Select()
        {
            // Unfiltered projection of every strife; it runs when the result is enumerated.
            return db.Strifes.Select(x => new StrifeViewModel
            {
                xID = x.xID,
                xTitle = x.xTitle,
                xNumber = x.xNumber
            });
        }
        public Strife SelectRow(int? id)
        {
            return db.Strifes.Find(id);
        }
        public bool Insert(StrifeViewModel model)
        {
            Strife row = new Strife
            {
                xTitle = model.xTitle,
                xNumber = model.xNumber
            };
            db.Strifes.Add(row);
            return SaveChanges();
        }
        public bool Update(StrifeViewModel model)
        {
            // model.xID must match a stored strife, or row is null and the assignments throw.
            Strife row = SelectRow(model.xID);
            row.xTitle = model.xTitle;
            row.xNumber = model.xNumber;
            return SaveChanges();
        }
        public bool Delete(int id)
        {
            Strife row = db.Strifes.Find(id);
            if (row != null)
            {
                // Example: deleting strife 5 deletes each agreement whose xStrifeID is 5, each of
                // which first deletes its experts. Strife 5 is removed only after that.
                new AgreementsDB().DeleteAll(id);
                db.Strifes.Remove(row);
                return SaveChanges();
            }
            else
                return false;
        }
    }
}
