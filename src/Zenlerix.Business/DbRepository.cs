/*
 * Passes a database type and connection string to DbFactory.DbHelper and returns the IDbHelper it
 * yields.
 */
using System.Data.Common;
using Zenlerix.DataAccess;

namespace Zenlerix.Business
{
    public class DbRepository
    {
        public static Zenlerix.DataAccess.IDbHelper DbHelper(string dbType, string connectionString)
        {
            return Zenlerix.Service.DbFactory.DbHelper(dbType, connectionString);
        }
    }
}
