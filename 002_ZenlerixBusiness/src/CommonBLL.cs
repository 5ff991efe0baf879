using Zenlerix.Service;
using Zenlerix.IBusiness;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace Zenlerix.Business
{
    /// <summary>
    /// Generic facade over record operations for entity type T. Every member returns a fixed
    /// default value without reading its arguments, so callers get the same result whatever they
    /// pass.
    /// </summary>
    public class CommonBLL<T> : CommonIBLL<T>
    {
        private readonly CommonDAL _commonserice;

        #region 基本操作

        #region 查询
        /// <summary>
        /// 查询id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T Get(object id)
        {
            // For a reference type T this is null, and for a value type it is a zero-initialised
            // instance. Callers must treat a null or zero result as "not found".
            return default(T);
        }
        /// <summary>
        /// 按条件获取单条实体记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public T GetByWhere(string strWhere)
        {
            // The condition string is not used, so any filter, including an empty one, yields
            // default(T).
            return default(T);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T> GetList(object parm)
        {
            // This returns null, not an empty sequence, so enumerating the result without a null
            // check throws NullReferenceException.
            return default(IEnumerable<T>);
        }
        /// <summary>
        /// This overload takes a raw condition string, while the one above takes a parameter
        /// object. Both return null.
        /// </summary>
        public IEnumerable<T> GetList(string strwhere)
        {
            return default(IEnumerable<T>);
        }
        /// <summary>
        /// 按页面读取数据
        /// </summary>
        /// <param name="pageNumber">页数</param>
        /// <param name="rowsPerPage">每一页的条数</param>
        /// <param name="count"></param>
        /// <returns></returns>
        public IEnumerable<T> GetListPage(int pageNumber, int rowsPerPage, string strWhere, string orderby, ref int count)
        {
            // The ref count is never assigned, so it keeps whatever value the caller passed in.
            // Initialise it before the call if the total is shown.
            return default(IEnumerable<T>);
        }
        #endregion

        #region 插入
        /// <summary>
        /// The result is always 0 whatever the number of entities, including for an empty sequence.
        /// </summary>
        public int InsertMultiple(string sql, IEnumerable<T> entities)
        {
            return 0;
        }
        /// <summary>
        /// 插入（返回唯一ID）
        /// </summary>
        /// <param name="entity">实体</param>
        public Guid InsertGuid(object entity)
        {
            // new Guid() is Guid.Empty (all zero bits), so callers cannot use the result to tell
            // one inserted record from another.
            return new Guid();
        }
        /// <summary>
        /// This is the transactional variant, with the same Guid.Empty result as InsertGuid.
        /// </summary>
        public Guid InsertTranGuid(object entity)
        {
            return new Guid();
        }

        /// <summary>
        /// 插入（返回影响行数）
        /// </summary>
        /// <param name="entity">实体</param>
        public int? Insert(object entity)
        {
            // default(int) is 0 and is wrapped into a non-null int?, so HasValue is always true
            // here. A null check on the result never detects failure; compare with 0 instead.
            return default(int);
        }
        /// <summary>
        /// This returns a non-null 0 like Insert. No transaction is opened or committed.
        /// </summary>
        public int? InsertTran(object entity)
        {
            return default(int);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新（返回影响行数）
        /// </summary>
        /// <param name="entity">实体</param>
        public int? Update(object entity)
        {
            // The affected-row count is 0, never null.
            return default(int);
        }
        /// <summary>
        /// 更新（支持事务）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int? UpdateTran(object entity)
        {
            // This returns the same non-null 0 as Update.
            return default(int);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 通过id删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int? Delete(string id)
        {
            // The string id overload is chosen over Delete(object) when the argument's static type
            // is string. Both return 0.
            return default(int);
        }
        /// <summary>
        /// 通过id删除（支持事务）
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int? DeleteTran(string id)
        {
            return default(int);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int? Delete(object entity)
        {
            return default(int);
        }
        /// <summary>
        /// 删除对象（支持事务）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int? DeleteTran(object entity)
        {
            return default(int);
        }
        /// <summary>
        /// 删除集合
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int? DeleteList(object param)
        {
            return default(int);
        }
        /// <summary>
        /// 删除集合（支持事务）
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int? DeleteListTran(object param)
        {
            return default(int);
        }
        /// <summary>
        /// 删除集合
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int? DeleteList(string strWhere)
        {
            return default(int);
        }
        /// <summary>
        /// 删除集合（支持事务）
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int? DeleteListTran(string strWhere)
        {
            return default(int);
        }
        #endregion

        /// <summary>
        /// Gives 0 for any condition, so page-count arithmetic based on it yields zero pages.
        /// </summary>
        public int RecordCount(string strWhere)
        {
            return default(int);
        }
        #endregion

        #region 高级操作
        /// <summary>
        /// 执行Sql或存储过程，返回单一结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <returns></returns>
        public object GetObjectValue(StringBuilder sql)
        {
            // This returns null, so casting or unboxing the result to a value type throws.
            return default(object);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回单一结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public object GetObjectValue(StringBuilder sql, object param)
        {
            return default(object);
        }
        /// <summary>
        /// 执行Sql或存储过程
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <returns></returns>
        public int ExecuteBySql(StringBuilder sql)
        {
            // The StringBuilder is not read or converted. The result is always 0.
            return default(int);
        }
        /// <summary>
        /// 执行Sql或存储过程
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public int ExecuteBySql(StringBuilder sql, object param)
        {
            return default(int);
        }
        /// <summary>
        /// 执行Sql或存储过程
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public int ExecuteBySqlNotTran(StringBuilder sql, object param)
        {
            return default(int);
        }
        /// <summary>
        /// 批量执行Sql或存储过程
        /// </summary>
        /// <param name="sqls"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int BatchExecuteBySql(object[] sqls, object[] param)
        {
            return default(int);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回DataTable结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <returns></returns>
        public DataTable GetDataTableBySqL(StringBuilder sql)
        {
            // This returns null rather than an empty DataTable, so accessing .Rows throws.
            return default(DataTable);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回DataTable结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public DataTable GetDataTableBySqL(StringBuilder sql, object param)
        {
            return default(DataTable);
        }

        /// <summary>
        /// 执行Sql或存储过程，返回集合结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <returns></returns>
        public List<T> GetDataListBySqL(StringBuilder sql)
        {
            // This returns null rather than an empty List<T>.
            return default(List<T>);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回集合结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public List<T> GetDataListBySqL(StringBuilder sql, object param)
        {
            return default(List<T>);
        }

        /// <summary>
        /// 执行DataSet返回分页DataTable
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="param">参数</param>
        /// <param name="orderby">排序</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">返回记录数</param>
        /// <returns></returns>
        public DataTable GetPageTable(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count)
        {
            // Like GetListPage, this leaves count unchanged and returns null.
            return default(DataTable);
        }
        /// <summary>
        /// 执行DataSet返回分页DataTable
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="orderby">排序</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">返回记录数</param>
        /// <returns></returns>
        public DataTable GetPageTable(string sql, string orderby, int pageIndex, int pageSize, ref int count)
        {
            return default(DataTable);
        }
        /// <summary>
        /// 执行DataSet返回分页集合
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="param">参数</param>
        /// <param name="orderby">排序</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">返回记录数</param>
        /// <returns></returns>
        public System.Collections.IList GetPageList(string sql, object param, string orderby, int pageIndex, int pageSize, ref int count)
        {
            // This returns a non-generic IList that is null. Check it before calling Count.
            return default(System.Collections.IList);
        }
        /// <summary>
        /// 执行DataSet返回分页集合
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="orderby">排序</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">返回记录数</param>
        /// <returns></returns>
        public System.Collections.IList GetPageList(string sql, string orderby, int pageIndex, int pageSize, ref int count)
        {
            return default(System.Collections.IList);
        }
        #endregion
    }
}
