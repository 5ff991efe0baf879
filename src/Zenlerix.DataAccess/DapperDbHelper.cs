/*
 * Runs every data operation on a fresh connection that is opened, used and disposed within the one
 * call. Entity calls go to the SimpleCRUD extension methods and raw SQL goes to Dapper's Execute,
 * ExecuteScalar, Query and ExecuteReader. RunTran commits when the call returns, so each
 * transactional method is atomic on its own but never shares a transaction with another call. The
 * SQL paging methods first count the rows of the caller's SQL, then rewrite that SQL into a
 * one-page query.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Zenlerix.DataAccess
{
    /// <summary>
    /// IDbHelper 的 Dapper 实现（SqlServer、MySql）
    /// </summary>
    public class DapperDbHelper : IDbHelper
    {
        /// <summary>
        /// Only a comparison with DbType.MySql is made, in Open and PageSql; every other value,
        /// Oracle included, is treated as SQL Server.
        /// </summary>
        private readonly string _dbType;
        private readonly string _connectionString;

        public DapperDbHelper(string dbType, string connectionString)
        {
            _dbType = dbType;
            _connectionString = connectionString;
        }

        private IDbConnection Open()
        {
            IDbConnection connection = _dbType == DbType.MySql ? (IDbConnection)new MySqlConnection(_connectionString) : new SqlConnection(_connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The connection is disposed as soon as action returns, so each caller materializes its
        /// result inside action (ToList, FirstOrDefault, DataTable.Load).
        /// </summary>
        private TResult Run<TResult>(Func<IDbConnection, TResult> action)
        {
            using (var connection = Open())
            {
                return action(connection);
            }
        }

        /// <summary>
        /// 在事务中执行，出错时回滚
        /// </summary>
        private TResult RunTran<TResult>(Func<IDbConnection, IDbTransaction, TResult> action)
        {
            // Commit runs only after action returns. If action throws, Commit is skipped, and
            // disposing the uncommitted transaction rolls it back before the connection closes.
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                TResult result = action(connection, transaction);
                transaction.Commit();
                return result;
            }
        }

        public T Get<T>(object id) => Run(c => c.Get<T>(id));

        /// <summary>
        /// strWhere is appended after SimpleCRUD's select, so it must carry its own where keyword.
        /// With no matching row the result is default(T).
        /// </summary>
        public T GetByWhere<T>(string strWhere) => Run(c => c.GetList<T>(strWhere).FirstOrDefault());

        public IEnumerable<T> GetList<T>(object parm) => Run(c => c.GetList<T>(parm).ToList());

        public IEnumerable<T> GetList<T>(string strwhere) => Run(c => c.GetList<T>(strwhere).ToList());

        public IEnumerable<T> GetListPage<T>(int pageNumber, int rowsPerPage, string strWhere, string orderby, ref int count)
        {
            count = RecordCount<T>(strWhere);
            return Run(c => c.GetListPaged<T>(pageNumber, rowsPerPage, strWhere, orderby).ToList());
        }

        /// <summary>
        /// Given a sequence as its parameter, Dapper runs sql once per entity and returns the
        /// summed row count; the single transaction means one failing row undoes all of them.
        /// </summary>
        public int InsertMultiple<T>(string sql, IEnumerable<T> entities) => RunTran((c, t) => c.Execute(sql, entities, t));

        public int? Insert(object entity) => Run(c => c.Insert<int?>(entity));

        public int? InsertTran(object entity) => RunTran((c, t) => c.Insert<int?>(entity, t));

        public Guid InsertGuid(object entity) => Run(c => c.Insert<Guid>(entity));

        public Guid InsertTranGuid(object entity) => RunTran((c, t) => c.Insert<Guid>(entity, t));

        public int? Update(object entity) => Run(c => c.Update(entity));

        public int? UpdateTran(object entity) => RunTran((c, t) => c.Update(entity, t));

        public int? Delete<T>(string id) => Run(c => c.Delete<T>(id));

        public int? DeleteTran<T>(string id) => RunTran((c, t) => c.Delete<T>(id, t));

        public int? Delete(object entity) => Run(c => c.Delete(entity));

        public int? DeleteTran(object entity) => RunTran((c, t) => c.Delete(entity, t));

        public int? DeleteList<T>(object param) => Run(c => c.DeleteList<T>(param));

        public int? DeleteListTran<T>(object param) => RunTran((c, t) => c.DeleteList<T>(param, t));

        public int? DeleteList<T>(string strWhere) => Run(c => c.DeleteList<T>(strWhere));

        public int? DeleteListTran<T>(string strWhere) => RunTran((c, t) => c.DeleteList<T>(strWhere, t));

        public int RecordCount<T>(string strWhere) => Run(c => c.RecordCount<T>(strWhere));

        public object GetObjectValue(StringBuilder sql) => GetObjectValue(sql, null);

        public object GetObjectValue(StringBuilder sql, object param) => Run(c => c.ExecuteScalar(sql.ToString(), param));

        public int ExecuteBySql(StringBuilder sql) => ExecuteBySql(sql, null);

        public int ExecuteBySql(StringBuilder sql, object param) => RunTran((c, t) => c.Execute(sql.ToString(), param, t));

        public int ExecuteBySqlNotTran(StringBuilder sql, object param) => Run(c => c.Execute(sql.ToString(), param));

        public int BatchExecuteBySql(object[] sqls, object[] param)
        {
            // Each sqls entry is used through ToString, so strings and StringBuilders both work.
            // Sum enumerates the lazy Select inside the transaction, before Commit, so all
            // statements commit or roll back together.
            return RunTran((c, t) => sqls.Select((sql, i) => c.Execute(sql.ToString(), param[i], t)).Sum());
        }

        public DataTable GetDataTableBySqL(StringBuilder sql) => GetDataTableBySqL(sql, null);

        public DataTable GetDataTableBySqL(StringBuilder sql, object param)
        {
            return Run(c =>
            {
                var table = new DataTable();
                using (var reader = c.ExecuteReader(sql.ToString(), param))
                {
                    table.Load(reader);
                }
                return table;
            });
        }

        public List<T> GetDataListBySqL<T>(StringBuilder sql) => GetDataListBySqL<T>(sql, null);

        public List<T> GetDataListBySqL<T>(StringBuilder sql, object param) => Run(c => c.Query<T>(sql.ToString(), param).ToList());

        public DataTable GetPageTable(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count)
        {
            // orderby is kept out of the counted subquery and appended only to the page query,
            // since SQL Server rejects ORDER BY in a derived table without TOP or OFFSET.
            count = PageCount(sql, param);
            return GetDataTableBySqL(PageSql(sql, orderby), PageParam(param, pageIndex, pageSize));
        }

        public DataTable GetPageTable(string sql, string orderby, int pageIndex, int pageSize, ref int count)
        {
            return GetPageTable(sql, null, orderby, pageIndex, pageSize, ref count);
        }

        public IList GetPageList<T>(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count)
        {
            count = PageCount(sql, param);
            return GetDataListBySqL<T>(PageSql(sql, orderby), PageParam(param, pageIndex, pageSize));
        }

        public IList GetPageList<T>(string sql, string orderby, int pageIndex, int pageSize, ref int count)
        {
            return GetPageList<T>(sql, null, orderby, pageIndex, pageSize, ref count);
        }

        private int PageCount(string sql, object param)
        {
            return Convert.ToInt32(GetObjectValue(new StringBuilder("select count(1) from (" + sql + ") T"), param));
        }

        /// <summary>
        /// sql 按 orderby（含 order by）排序后的一页，行数和跳过的行数取自 PageParam
        /// </summary>
        private StringBuilder PageSql(string sql, string orderby)
        {
            // For example, sql "select * from Site" with orderby "order by ID" gives "select *
            // from Site order by ID limit @PageSize offset @PageSkip" for MySql. SQL Server's
            // OFFSET needs an ORDER BY, so orderby must not be empty there.
            return new StringBuilder(sql + " " + orderby + (_dbType == DbType.MySql
                ? " limit @PageSize offset @PageSkip"
                : " offset @PageSkip rows fetch next @PageSize rows only"));
        }

        private static DynamicParameters PageParam(object param, int pageIndex, int pageSize)
        {
            var parameters = new DynamicParameters(param);
            // pageIndex counts from 1: page 3 of 20 rows gives PageSkip 40 and PageSize 20. The
            // caller's own parameters must not use these two names.
            parameters.Add("PageSkip", (pageIndex - 1) * pageSize);
            parameters.Add("PageSize", pageSize);
            return parameters;
        }
    }
}
