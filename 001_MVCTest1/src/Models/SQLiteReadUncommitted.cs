using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;

namespace MVCTest1.Models
{
    /// <summary>
    /// Registered in Web.config for the SQLite database. The cascades delete rows through other
    /// contexts while a query of theirs is still being read; in SQLite's shared cache with foreign
    /// keys on, that query's connection keeps table locks that those deletions wait for, unless it
    /// reads uncommitted.
    /// </summary>
    public class SQLiteReadUncommitted : IDbCommandInterceptor
    {
        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            using (var pragma = command.Connection.CreateCommand())
            {
                pragma.CommandText = "PRAGMA read_uncommitted = 1";
                pragma.ExecuteNonQuery();
            }
        }

        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
    }
}
