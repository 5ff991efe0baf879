/*
 * Declares the operations a business object offers for one entity type T: reads by key, condition
 * or page, inserts returning an int or Guid key, updates, deletes, and raw SQL commands and
 * queries. Most writes come in pairs. In DapperDbHelper, whose methods have the same names, the
 * one with Tran in its name runs inside a transaction that commits when the statement returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Zenlerix.IBusiness
{
    /// <summary>
    /// 业务通用接口
    /// </summary>
    public interface CommonIBLL<T>
    {
        T Get(object id);
        T GetByWhere(string strWhere);
        IEnumerable<T> GetList(object parm);
        IEnumerable<T> GetList(string strwhere);
        /// <summary>
        /// count receives the total number of matching rows. pageNumber starts at 1, so page 3 of
        /// 20 rows skips 40.
        /// </summary>
        IEnumerable<T> GetListPage(int pageNumber, int rowsPerPage, string strWhere, string orderby, ref int count);
        int InsertMultiple(string sql, IEnumerable<T> entities);
        Guid InsertGuid(object entity);
        Guid InsertTranGuid(object entity);
        int? Insert(object entity);
        int? InsertTran(object entity);
        int? Update(object entity);
        int? UpdateTran(object entity);
        int? Delete(string id);
        int? DeleteTran(string id);
        int? Delete(object entity);
        int? DeleteTran(object entity);
        int? DeleteList(object param);
        int? DeleteListTran(object param);
        int? DeleteList(string strWhere);
        int? DeleteListTran(string strWhere);
        int RecordCount(string strWhere);
        object GetObjectValue(StringBuilder sql);
        object GetObjectValue(StringBuilder sql, object param);
        int ExecuteBySql(StringBuilder sql);
        int ExecuteBySql(StringBuilder sql, object param);
        int ExecuteBySqlNotTran(StringBuilder sql, object param);
        /// <summary>
        /// sqls and param are parallel arrays: param[i] supplies the parameters for sqls[i].
        /// </summary>
        int BatchExecuteBySql(object[] sqls, object[] param);
        DataTable GetDataTableBySqL(StringBuilder sql);
        DataTable GetDataTableBySqL(StringBuilder sql, object param);
        List<T> GetDataListBySqL(StringBuilder sql);
        List<T> GetDataListBySqL(StringBuilder sql, object param);
        /// <summary>
        /// orderby carries its own order by keyword and is appended after sql.
        /// </summary>
        DataTable GetPageTable(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count);
        DataTable GetPageTable(string sql, string orderby, int pageIndex, int pageSize, ref int count);
        System.Collections.IList GetPageList(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count);
        System.Collections.IList GetPageList(string sql, string orderby, int pageIndex, int pageSize, ref int count);
    }
}
