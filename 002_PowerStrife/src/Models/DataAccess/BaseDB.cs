namespace PowerStrife.Models.DataAccess
{
    public class BaseDB
    {
        protected PowerStrifeEntities db = new PowerStrifeEntities();

        /// <summary>
        /// Saves the pending changes and tells whether any row was written.
        /// </summary>
        protected bool SaveChanges()
        {
            return db.SaveChanges() > 0;
        }
    }
}
