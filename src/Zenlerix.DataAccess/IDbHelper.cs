/*
 * Declares a data-access contract for reading, writing and deleting generic entities, and for
 * running raw SQL. Rows can be chosen by id, by a where-clause string or by a parameter object.
 * Many writes come in plain and Tran-suffixed pairs with the same signature.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Zenlerix.DataAccess
{
    public interface IDbHelper
    {
        T Get<T>(object id);

        T GetByWhere<T>(string strWhere);

        IEnumerable<T> GetList<T>(object parm);
        IEnumerable<T> GetList<T>(string strwhere);
        /// <summary>
        /// count is passed by ref, so an implementation can give the caller a second integer result
        /// alongside the page of rows.
        /// </summary>
        IEnumerable<T> GetListPage<T>(int pageNumber, int rowsPerPage, string strWhere, string orderby, ref int count);
        int InsertMultiple<T>(string sql, IEnumerable<T> entities);
        /// <summary>
        /// The nullable return lets an implementation report null as something distinct from zero.
        /// </summary>
        int? Insert(object entity);
        int? InsertTran(object entity);
        /// <summary>
        /// These variants return a non-nullable Guid instead of int?, so they have no null result.
        /// </summary>
        Guid InsertGuid(object entity);
        Guid InsertTranGuid(object entity);
        int? Update(object entity);
        int? UpdateTran(object entity);

        int? Delete<T>(string id);
        int? DeleteTran<T>(string id);

        int? Delete(object entity);
        int? DeleteTran(object entity);

        int? DeleteList<T>(object param);
        int? DeleteListTran<T>(object param);

        int? DeleteList<T>(string strWhere);
        int? DeleteListTran<T>(string strWhere);

        int RecordCount<T>(string strWhere);
        /// <summary>
        /// The SQL arrives as a StringBuilder, not a string, so callers can pass a builder they
        /// assembled step by step.
        /// </summary>
        object GetObjectValue(StringBuilder sql);
        object GetObjectValue(StringBuilder sql, object param);
        int ExecuteBySql(StringBuilder sql);
        int ExecuteBySql(StringBuilder sql, object param);
        int ExecuteBySqlNotTran(StringBuilder sql, object param);
        int BatchExecuteBySql(object[] sqls, object[] param);
        DataTable GetDataTableBySqL(StringBuilder sql);
        DataTable GetDataTableBySqL(StringBuilder sql, object param);
        List<T> GetDataListBySqL<T>(StringBuilder sql);
        List<T> GetDataListBySqL<T>(StringBuilder sql, object param);
        DataTable GetPageTable(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count);
        DataTable GetPageTable(string sql, string orderby, int pageIndex, int pageSize, ref int count);
        /// <summary>
        /// The result is a non-generic IList even though T is given, so callers must cast each
        /// element themselves.
        /// </summary>
        System.Collections.IList GetPageList<T>(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count);
        System.Collections.IList GetPageList<T>(string sql, string orderby, int pageIndex, int pageSize, ref int count);
    }
}
