using Zenlerix.Service;
using Zenlerix.IBusiness;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace Zenlerix.Business
{
    /// <summary>
    /// 业务通用基类
    /// </summary>
    public class CommonBLL<T> : CommonIBLL<T>
    {
        private readonly CommonDAL _commonService = new CommonDAL();

        #region 基本操作

        #region 查询
        /// <summary>
        /// 查询id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T Get(object id)
        {
            return _commonService.Get<T>(id);
        }
        /// <summary>
        /// 按条件获取单条实体记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public T GetByWhere(string strWhere)
        {
            return _commonService.GetByWhere<T>(strWhere);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T> GetList(object parm)
        {
            return _commonService.GetList<T>(parm);
        }
        /// <summary>
        /// 按条件查询
        /// </summary>
        public IEnumerable<T> GetList(string strwhere)
        {
            return _commonService.GetList<T>(strwhere);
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
            return _commonService.GetListPage<T>(pageNumber, rowsPerPage, strWhere, orderby, ref count);
        }
        #endregion

        #region 插入
        /// <summary>
        /// 批量插入
        /// </summary>
        public int InsertMultiple(string sql, IEnumerable<T> entities)
        {
            return _commonService.InsertMultiple(sql, entities);
        }
        /// <summary>
        /// 插入（返回唯一ID）
        /// </summary>
        /// <param name="entity">实体</param>
        public Guid InsertGuid(object entity)
        {
            return _commonService.InsertGuid(entity);
        }
        /// <summary>
        /// 插入（返回唯一ID，支持事务）
        /// </summary>
        public Guid InsertTranGuid(object entity)
        {
            return _commonService.InsertTranGuid(entity);
        }

        /// <summary>
        /// 插入（返回影响行数）
        /// </summary>
        /// <param name="entity">实体</param>
        public int? Insert(object entity)
        {
            return _commonService.Insert(entity);
        }
        /// <summary>
        /// 插入（支持事务）
        /// </summary>
        public int? InsertTran(object entity)
        {
            return _commonService.InsertTran(entity);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新（返回影响行数）
        /// </summary>
        /// <param name="entity">实体</param>
        public int? Update(object entity)
        {
            return _commonService.Update(entity);
        }
        /// <summary>
        /// 更新（支持事务）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int? UpdateTran(object entity)
        {
            return _commonService.UpdateTran(entity);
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
            return _commonService.Delete<T>(id);
        }
        /// <summary>
        /// 通过id删除（支持事务）
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int? DeleteTran(string id)
        {
            return _commonService.DeleteTran<T>(id);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int? Delete(object entity)
        {
            return _commonService.Delete(entity);
        }
        /// <summary>
        /// 删除对象（支持事务）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int? DeleteTran(object entity)
        {
            return _commonService.DeleteTran(entity);
        }
        /// <summary>
        /// 删除集合
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int? DeleteList(object param)
        {
            return _commonService.DeleteList<T>(param);
        }
        /// <summary>
        /// 删除集合（支持事务）
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int? DeleteListTran(object param)
        {
            return _commonService.DeleteListTran<T>(param);
        }
        /// <summary>
        /// 删除集合
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int? DeleteList(string strWhere)
        {
            return _commonService.DeleteList<T>(strWhere);
        }
        /// <summary>
        /// 删除集合（支持事务）
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int? DeleteListTran(string strWhere)
        {
            return _commonService.DeleteListTran<T>(strWhere);
        }
        #endregion

        /// <summary>
        /// 按条件取得记录数
        /// </summary>
        public int RecordCount(string strWhere)
        {
            return _commonService.RecordCount<T>(strWhere);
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
            return _commonService.GetObjectValue(sql);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回单一结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public object GetObjectValue(StringBuilder sql, object param)
        {
            return _commonService.GetObjectValue(sql, param);
        }
        /// <summary>
        /// 执行Sql或存储过程
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <returns></returns>
        public int ExecuteBySql(StringBuilder sql)
        {
            return _commonService.ExecuteBySql(sql);
        }
        /// <summary>
        /// 执行Sql或存储过程
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public int ExecuteBySql(StringBuilder sql, object param)
        {
            return _commonService.ExecuteBySql(sql, param);
        }
        /// <summary>
        /// 执行Sql或存储过程
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public int ExecuteBySqlNotTran(StringBuilder sql, object param)
        {
            return _commonService.ExecuteBySqlNotTran(sql, param);
        }
        /// <summary>
        /// 批量执行Sql或存储过程
        /// </summary>
        /// <param name="sqls"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int BatchExecuteBySql(object[] sqls, object[] param)
        {
            return _commonService.BatchExecuteBySql(sqls, param);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回DataTable结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <returns></returns>
        public DataTable GetDataTableBySqL(StringBuilder sql)
        {
            return _commonService.GetDataTableBySqL(sql);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回DataTable结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public DataTable GetDataTableBySqL(StringBuilder sql, object param)
        {
            return _commonService.GetDataTableBySqL(sql, param);
        }

        /// <summary>
        /// 执行Sql或存储过程，返回集合结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <returns></returns>
        public List<T> GetDataListBySqL(StringBuilder sql)
        {
            return _commonService.GetDataListBySqL<T>(sql);
        }
        /// <summary>
        /// 执行Sql或存储过程，返回集合结果
        /// </summary>
        /// <param name="sql">sql语句或存储过程名称</param>
        /// <param name="param">存储过程的参数</param>
        /// <returns></returns>
        public List<T> GetDataListBySqL(StringBuilder sql, object param)
        {
            return _commonService.GetDataListBySqL<T>(sql, param);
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
            return _commonService.GetPageTable(sql, param, orderby, pageIndex, pageSize, ref count);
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
            return _commonService.GetPageTable(sql, orderby, pageIndex, pageSize, ref count);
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
            return _commonService.GetPageList<T>(sql, param, orderby, pageIndex, pageSize, ref count);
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
            return _commonService.GetPageList<T>(sql, orderby, pageIndex, pageSize, ref count);
        }
        #endregion
    }
}
