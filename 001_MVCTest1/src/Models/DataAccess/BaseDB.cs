namespace MVCTest1.Models.DataAccess
{
    public class BaseDB
    {
        protected MVCTest1Entities db = new MVCTest1Entities();

        /// <summary>
        /// Saves the pending changes and tells whether any row was written.
        /// </summary>
        protected bool SaveChanges()
        {
            return db.SaveChanges() > 0;
        }
    }
}
