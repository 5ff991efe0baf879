/*
 * Offers one entry point for data access. Every query, insert, update, delete, count and raw-SQL
 * method asks DbFactory.DbHelper() for an IDbHelper and passes its arguments straight through. The
 * database type and connection string therefore come from DbFactory's static dbType and
 * dbConnectionString, with SqlServer and the default connection string used when they are null. No
 * state is kept between calls. Only GetPageTable and GetPageList do work of their own: they run a
 * COUNT over the caller's SQL to fill the ref count, then wrap the same SQL in a paging query
 * chosen by the database type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Zenlerix.DataAccess;
using Zenlerix.Common;
using DbType = Zenlerix.DataAccess.DbType;

namespace Zenlerix.Service
{
    /// <summary>
    /// 数据访问通用基类
    /// </summary>
    public class CommonDAL
    {
        #region 查询

        /// <summary>
        /// 根据标识取得对象
        /// </summary>
        public T Get<T>(object id)
        {
            // A helper is fetched on each call rather than held in a field, so a change to
            // DbFactory.dbType or dbConnectionString takes effect on the next call.
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.Get<T>(id);
        }

        /// <summary>
        /// 根据查询条件取得对象
        /// </summary>
        public T GetByWhere<T>(string strWhere)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // strWhere goes to the helper unchanged; how it becomes SQL is decided inside the
            // helper.
            return dbHelper.GetByWhere<T>(strWhere);
        }

        /// <summary>
        /// 根据条件取得数据集
        /// </summary>
        public IEnumerable<T> GetList<T>(object parm)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // This object overload and the string overload below are chosen at compile time by the
            // argument's static type, so a string held in an object variable still lands here.
            return dbHelper.GetList<T>(parm);
        }

        /// <summary>
        /// 根据条件取得数据集
        /// </summary>
        public IEnumerable<T> GetList<T>(string strwhere)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.GetList<T>(strwhere);
        }

        /// <summary>
        /// 根据多个条件取得带分页的数据集
        /// </summary>
        public IEnumerable<T> GetListPage<T>(int pageNumber, int rowsPerPage, string strWhere, string orderby, ref int count)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // count is passed by ref so the helper can write a value back to the caller alongside
            // the returned page.
            return dbHelper.GetListPage<T>(pageNumber, rowsPerPage, strWhere, orderby, ref count);
        }
        #endregion

        #region 插入

        /// <summary>
        /// 插入实体对象 返回Guid
        /// </summary>
        public Guid InsertGuid(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.InsertGuid(entity);
        }

        /// <summary>
        /// 插入实体对象 (事务)
        /// </summary>
        public Guid InsertTranGuid(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // Each Tran variant differs from its plain counterpart only in which helper method it
            // calls.
            return dbHelper.InsertTranGuid(entity);
        }

        /// <summary>
        /// 插入实体对象 返回Int 
        /// </summary>
        public int? Insert(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // The result is int?, so a null from the helper reaches the caller as is; check
            // HasValue before using it.
            return dbHelper.Insert(entity);
        }

        /// <summary>
        /// 插入实体对象 返回Int 
        /// </summary>
        public int? InsertTran(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.InsertTran(entity);
        }

     

        //批量插入
        public int InsertMultiple<T>(string sql, IEnumerable<T> entities) 
        {
            IDbHelper dbHelper = DbFactory.DbHelper();  
            // The caller supplies both the SQL text and the entities; the int returned is whatever
            // the helper reports.
            return dbHelper.InsertMultiple(sql, entities);                                    
        }
         #endregion

        #region 更新

        /// <summary>
        /// 更新实体对象
        /// </summary>
        public int? Update(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.Update(entity);
        }

        /// <summary>
        /// 更新实体对象(事务)
        /// </summary>
        public int? UpdateTran(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.UpdateTran(entity);
        }

        #endregion

        #region 删除

        /// <summary>
        /// 根据标识删除对象
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        public int? Delete<T>(string id)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // The id is typed string here, while Get takes object; T tells the helper which entity
            // type the id belongs to.
            return dbHelper.Delete<T>(id);
        }

        /// <summary>
        /// 根据标识删除对象(事务)
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        public int? DeleteTran<T>(string id)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.DeleteTran<T>(id);
        }

        /// <summary>
        /// 删除实体对象
        /// </summary>
        public int? Delete(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.Delete(entity);
        }

        /// <summary>
        /// 删除实体对象(事务)
        /// </summary>
        public int? DeleteTran(object entity)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.DeleteTran(entity);
        }

        /// <summary>
        /// 根据条件参数删除对象列表
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="param">参数</param>
        public int? DeleteList<T>(object param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.DeleteList<T>(param);

        }

        /// <summary>
        /// 根据条件参数删除对象列表(事务)
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="param">参数</param>
        public int? DeleteListTran<T>(object param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.DeleteListTran<T>(param);
        }

        /// <summary>
        /// 根据条件参数删除对象列表
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="strWhere">条件</param>
        public int? DeleteList<T>(string strWhere)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.DeleteList<T>(strWhere);
        }

        /// <summary>
        /// 根据条件参数删除对象列表(事务)
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="strWhere">条件</param>
        public int? DeleteListTran<T>(string strWhere)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.DeleteListTran<T>(strWhere);
        }

        #endregion

        #region 记录数

        /// <summary>
        /// 根据多个查询条件得到数据行数
        /// </summary>
        public int RecordCount<T>(string strWhere)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // Unlike the int? write methods, the count comes back as a plain int.
            return dbHelper.RecordCount<T>(strWhere);
        }

        #endregion
            
        #region 自定义查询

        /// <summary>
        /// 使用Sql语句进行查询，查询结果集类型为不存在
        /// </summary>
        public object GetObjectValue(StringBuilder sql)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.GetObjectValue(sql);
        }

        /// <summary>
        /// 使用SqL语句进行查询，查询结果集类型为不存在
        /// </summary>
        public object GetObjectValue(StringBuilder sql, object param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // The StringBuilder itself is handed on with param, not turned into a string here.
            return dbHelper.GetObjectValue(sql, param);
        }

        /// <summary>
        /// 使用SqL语句进行增删改操作，返回影响行数
        /// </summary>
        public int ExecuteBySql(StringBuilder sql)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.ExecuteBySql(sql);
        }

        /// <summary>
        /// 使用SqL语句进行增删改操作，返回影响行数
        /// </summary>
        public int ExecuteBySql(StringBuilder sql, object param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.ExecuteBySql(sql, param);
        }

        /// <summary>
        /// 使用SqL语句进行增删改操作，返回影响行数
        /// </summary>
        public int ExecuteBySqlNotTran(StringBuilder sql, object param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // Takes the same arguments as ExecuteBySql but calls a different helper method; the
            // difference lies inside the helper.
            return dbHelper.ExecuteBySqlNotTran(sql, param);
        }

        /// <summary>
        /// 批量执行Sql语句
        /// </summary>
        public int BatchExecuteBySql(object[] sqls, object[] param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // Both arrays are passed on as given, with no length or null check at this level.
            return dbHelper.BatchExecuteBySql(sqls, param);
        }


        /// <summary>
        /// 使用SqL语句进行查询，查询结果集类型为泛型 DataTable
        /// </summary>
        public DataTable GetDataTableBySqL(StringBuilder sql)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.GetDataTableBySqL(sql);
        }

        /// <summary>
        /// 使用SqL语句进行查询，查询结果集类型为泛型 DataTable
        /// </summary>
        public DataTable GetDataTableBySqL(StringBuilder sql, object param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.GetDataTableBySqL(sql, param);
        }

        /// <summary>
        /// 使用SqL语句进行查询，查询结果集类型为泛型集合List&lt;T&gt;
        /// </summary>
        public List<T> GetDataListBySqL<T>(StringBuilder sql)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.GetDataListBySqL<T>(sql);
        }

        /// <summary>
        /// 使用SqL语句进行查询，查询结果集类型为泛型集合List&lt;T&gt;
        /// </summary>
        public List<T> GetDataListBySqL<T>(StringBuilder sql, object param)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            return dbHelper.GetDataListBySqL<T>(sql, param);
        }

        /// <summary>
        /// 分页查询，返回 DataTable
        /// </summary>
        ///     <param name="sql">Sql语句</param>
        ///     <param name="param">参数</param>
        ///     <param name="orderby">排序(含 order by)</param>
        ///     <param name="pageIndex">页码</param>
        ///     <param name="pageSize">页大小</param>
        ///     <param name="count">总记录数</param>
        public DataTable GetPageTable(string sql,object param, string orderby, int pageIndex, int pageSize, ref int count)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // Rows are numbered from 1: for pageIndex 3 and pageSize 10, startIndex is 21 and
            // finishIndex is 30. pageIndex is expected to start at 1; with 0 the range becomes -9
            // to 0.
            int startIndex = (pageIndex - 1) * pageSize + 1;
            int finishIndex = pageIndex * pageSize;

            //得到总数
            StringBuilder builder = new StringBuilder();
            // The caller's SQL is wrapped as a derived table aliased T so it is counted exactly as
            // written, e.g. SELECT COUNT(0) FROM (SELECT * FROM Users) T.
            builder.Append("SELECT COUNT(0) ");
            builder.Append("FROM (");
            builder.Append(sql);
            builder.Append(") T");
            // The count query receives the same param as the page query, so any parameters in sql
            // resolve the same way in both.
            object obj = dbHelper.GetObjectValue(builder, param);
            // When the helper returns null, count keeps the value the caller passed in.
            if (obj != null)
            {
                count = obj.CastTo(count);
            }

            //得到结果集
            StringBuilder pagedSql = new StringBuilder();
            // A null DbFactory.dbType is treated as SqlServer, matching the fallback in
            // DbFactory.DbHelper().
            switch(DbFactory.dbType ?? DbType.SqlServer)
            {
                case DbType.SqlServer :
                    pagedSql.Append("SELECT * ");
                    pagedSql.Append("FROM ( ");
                    // orderby is placed inside OVER(...), so it must include the words ORDER BY.
                    // The added RowNumber column also appears in the returned DataTable, because
                    // the outer query selects every column.
                    pagedSql.Append(" SELECT *, ROW_NUMBER() OVER ( " + orderby + ") RowNumber ");
                    pagedSql.Append(" FROM (");
                    pagedSql.Append(sql);
                    pagedSql.Append(")  T ");
                    pagedSql.Append(") T1 ");
                    // BETWEEN includes both ends, so the example page yields rows 21 through 30,
                    // which is ten rows.
                    pagedSql.Append("WHERE T1.RowNumber BETWEEN ");
                    pagedSql.Append(startIndex);
                    pagedSql.Append(" AND ");
                    pagedSql.Append(finishIndex);
                    break;
                case DbType.MySql :
	                // The first "select" found in sql, in any letter case, is cut out and "select
	                // " is put at the very start; "SELECT Id FROM X" becomes "select  Id FROM X".
	                // If sql contains no "select", IndexOf returns -1 and Remove throws
	                // ArgumentOutOfRangeException.
	                sql = sql.Remove(sql.IndexOf("select", StringComparison.OrdinalIgnoreCase), 6).Insert(0, "select ");
                    // Both spellings of ORDER BY become lower case with a trailing space, and ",1"
                    // is appended. "ORDER BY Name" becomes "order by  Name,1", so rows tied on
                    // Name are then sorted by the first column. orderby must not be null here, or
                    // Replace throws.
                    sql += " " + orderby.Replace("order by", "order by ").Replace("ORDER BY", "order by ") + ",1";
                    pagedSql.Append(sql);
                    pagedSql.Append(" LIMIT ");
                    // LIMIT takes the page length and offset the number of rows to skip: for the
                    // example page this gives LIMIT 10 offset 20.
                    pagedSql.Append(finishIndex - startIndex + 1);
                    pagedSql.Append(" offset ");
                    pagedSql.Append(startIndex - 1);
                    break;
                case DbType.Oracle :           
                    break;
            }

            // count has already been set above, so the caller sees the updated total even if this
            // page query throws.
            return dbHelper.GetDataTableBySqL(pagedSql, param);
        }

        /// <summary>
        /// 分页查询，返回 DataTable
        /// </summary>
        ///     <param name="sql">Sql语句</param>
        ///     <param name="orderby">排序(含 order by)</param>
        ///     <param name="pageIndex">页码</param>
        ///     <param name="pageSize">页大小</param>
        ///     <param name="count">总记录数</param>
        public DataTable GetPageTable(string sql, string orderby, int pageIndex, int pageSize, ref int count)
        {
            // Passes null for param, for SQL that has no parameters.
            return GetPageTable(sql, null, orderby, pageIndex, pageSize, ref count);
        }

        /// <summary>
        /// 分页查询，返回对象列表
        /// orderby 排序字符串含 "order by"
        /// </summary>
        public IList GetPageList<T>(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count)
        {
            IDbHelper dbHelper = DbFactory.DbHelper();
            // Uses the same index arithmetic and COUNT wrapping as GetPageTable; only the MySql
            // branch and the return type differ.
            int startIndex = (pageIndex - 1) * pageSize + 1;
            int finishIndex = pageIndex * pageSize;
            //得到总数
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT COUNT(0) ");
            builder.Append("FROM (");
            builder.Append(sql);
            builder.Append(") T");
            object obj = dbHelper.GetObjectValue(builder, param);
            if (obj != null)
            {
                count = obj.CastTo(count);
            }
            //得到结果集
            StringBuilder pagedSql = new StringBuilder();
            switch (DbFactory.dbType ?? DbType.SqlServer)
            {
                case DbType.SqlServer:
                    pagedSql.Append("SELECT * ");
                    pagedSql.Append("FROM ( ");
                    // As in GetPageTable, orderby must contain ORDER BY and each row gains a
                    // RowNumber column.
                    pagedSql.Append(" SELECT *, ROW_NUMBER() OVER ( " + orderby + ") RowNumber ");
                    pagedSql.Append(" FROM (");
                    pagedSql.Append(sql);
                    pagedSql.Append(")  T ");
                    pagedSql.Append(") T1 ");
                    pagedSql.Append("WHERE T1.RowNumber BETWEEN ");
                    pagedSql.Append(startIndex);
                    pagedSql.Append(" AND ");
                    pagedSql.Append(finishIndex);
                    break;
                case DbType.MySql:
                    // In this MySql branch, sql and orderby are appended as given, with no select
                    // rewrite, no change of case and no extra ",1" sort key.
                    pagedSql.Append(sql);
                    pagedSql.Append(" " + orderby);
                    pagedSql.Append(" LIMIT ");
                    pagedSql.Append(finishIndex - startIndex + 1);
                    pagedSql.Append(" offset ");
                    pagedSql.Append(startIndex - 1);
                    break;
                case DbType.Oracle:
                    break;
            }

            // The helper's List<T> is returned as a non-generic IList, so callers get items typed
            // as object and must cast them back to T.
            return dbHelper.GetDataListBySqL<T>(pagedSql, param);
        }

        /// <summary>
        /// 分页查询，返回对象列表
        /// orderby 排序字符串含 "order by"
        /// </summary>
        public IList GetPageList<T>(string sql, string orderby, int pageIndex, int pageSize, ref int count)
        {
            // Passes null for param, as the matching GetPageTable overload does.
            return GetPageList<T>(sql, null, orderby, pageIndex, pageSize, ref count);
        }
        #endregion



    }
}
