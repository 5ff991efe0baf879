using System.Data.Common;
using Zenlerix.DataAccess;

namespace Zenlerix.Business
{
    public class DbRepository
    {
        /// <summary>
        /// Always returns null for any dbType and connectionString, so callers must null-check
        /// before use.
        /// </summary>
        public static Zenlerix.DataAccess.IDbHelper DbHelper(string dbType, string connectionString)
        {
            return null;
        }
    }
}
