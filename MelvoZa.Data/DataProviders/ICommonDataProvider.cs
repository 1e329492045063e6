using System;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Builds SQL fragments whose syntax differs between databases, so callers stay independent of
    /// the engine underneath.
    /// </summary>
    public interface ICommonDataProvider
    {
        /// <summary>
        /// 给字段名两头加上字符串处理函数
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        string WrapFieldName(string fieldName);

        /// <summary>
        /// This returns SQL text, not a parameter, so the date literal must follow the target
        /// database's syntax.
        /// </summary>
        string WrapDateTime(DateTime dateTime);

        string WrapTimeStamp(DateTime dateTime);

        /// <summary>
        /// The topN value is the maximum number of rows returned; the whereCause and sortOrder
        /// strings are inserted into the SQL as given.
        /// </summary>
        string WrapSelectTopN(string tableName, string whereCause, string sortOrder, int topN);

        string WrapSelectTopN(string tableName, string whereCause, string sortOrder, int topN, string fields);

        /// <summary>
        /// The overloads without fields select all columns, and the overloads without sortDesc
        /// leave the direction to sortOrder.
        /// </summary>
        string WrapPaging(string tableName, string whereCause, string sortOrder, int pageNum, int pageSize, int totalCount);

        string WrapPaging(string tableName, string whereCause, string sortOrder, int pageNum, int pageSize, int totalCount, string fields);

        string WrapPaging(string tableName, string whereCause, string sortOrder, bool sortDesc, int pageNum, int pageSize, int totalCount, string fields);

        /// <summary>
        /// 限量查询
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        string WrapPagingLimit(string tableName, string whereCause, string sortOrder, bool sortDesc, int pageNum, int pageSize, int totalCount, string fields);

        /// <summary>
        /// 根据limit起始位置取值
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="sortDesc"></param>
        /// <param name="limitStart"></param>
        /// <param name="dataCount"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        string WrapPagingLimitByIndex(string tableName, string whereCause, string sortOrder, bool sortDesc, int limitStart, int dataCount, string fields);

        /// <summary>
        /// Takes a start value as well as pageNum and pageSize, so the first row need not fall on a
        /// page boundary.
        /// </summary>
        string WrapPagingByStartNum(string tableName, string whereCause, string sortOrder, bool sortDesc, int pageNum, int pageSize, int start, int totalCount, string fields);

        /// <summary>
        /// 自定义一种分页方式, ID必须是int32类型，字段均按asc排序
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="whereCause">过滤条件</param>
        /// <param name="sortOrder">排序字段</param>
        /// <param name="sortDesc">是否降序</param>
        /// <param name="pageNum">页数</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="totalCount">传出数据总数</param>
        /// <param name="idField">ID字段名称</param>
        /// <param name="fields">返回字段列表</param>
        /// <returns></returns>
        string WrapPagingByIdField(string tableName, string whereCause, string sortOrder, bool sortDesc, int pageNum, int pageSize, out int totalCount, string idField, string fields = "");

        /// <summary>
        /// 按位与操作
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        string WrapBitAnd(string left, string right);

        /// <summary>
        /// The timeout applies to this one command, for statements expected to run longer than the
        /// default.
        /// </summary>
        void ExecuteNonQueryWithTimeOut(string strSql, int timeout);

        string WrapSubStr(string columnName, int start, int length);
        /// <summary>
        /// The default pattern uses the hh24 and mi tokens of Oracle-style formats, so a database
        /// that reads another format needs an explicit pattern.
        /// </summary>
        string WrapDateField(string columnName, string foratter = "yyyy-mm-dd hh24:mi:ss");
        /// <summary>
        /// Returns the SQL expression for the database's current time, so the time comes from the
        /// database server rather than the application host.
        /// </summary>
        string GetDate();

        /// <summary>
        /// Returns the first column of the first row of the result.
        /// </summary>
        object ExecuteScalar(string strSql);
    }
}
