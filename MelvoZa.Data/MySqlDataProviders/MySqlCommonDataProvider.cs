/*
 * Builds MySQL-style SQL fragments and whole paging queries as strings, and runs raw statements.
 * The Wrap methods join the caller's table, condition, sort and field text into LIMIT, subquery,
 * window-function or user-variable forms. The text is inserted exactly as given, so every piece
 * must already be valid SQL. The shorter overloads of WrapSelectTopN and WrapPaging call down to
 * one full method each, which fills missing fields with * and uses ascending order. ExecuteScalar
 * and ExecuteNonQueryWithTimeOut take a new MySqlDataAccess from the factory on each call.
 * WrapPagingByIdField runs its count through ExecuteScalar before returning its paging text.
 */
using System;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// MySql公共数据提供者类，它为所有MySql数据提供者类提供公共方法。
	/// </summary>
	public class MySqlCommonDataProvider : ICommonDataProvider
	{
		// 数据库版本
        private static int _dbVersion = 0;
		/// <summary>
		/// Supplies MySqlDataAccess objects to the execute methods; only the constructor assigns
		/// it.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;//容器类对象，通过它提供的方法获取数据提供者


        #region ICommonDataProvider 成员

        /// <summary>
        /// 根据数据库类型和字段名包装字段名
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <returns></returns>
        public string WrapFieldName(string fieldName)
        {
            // Field names come back unchanged, with no quoting added; null becomes an empty string
            // so that concatenation never receives null.
            return fieldName ?? "";
        }

        public string WrapSprit(string fieldName)
        {
            // Each backslash becomes four, so a\b becomes a\\\\b; in a MySQL string literal used
            // as a LIKE pattern, four backslashes match one literal backslash. Unlike
            // WrapFieldName, a null fieldName is not handled and Replace throws.
            return fieldName.Replace("\\", "\\\\\\\\");
        }

        /// <summary>
        /// 根据数据库类型，包装时间类型
        /// </summary>
        /// <param name="dateTime">时间</param>
        /// <returns></returns>
        public string WrapDateTime(DateTime dateTime)
        {
            // Formatting is left to DbUtils.GetDateTimeSql, so the literal has the same form as in
            // other code that uses that helper.
            return DbUtils.GetDateTimeSql(dateTime);
        }

        /// <summary>
        /// 包装查询前N行的语句
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="whereCause">过滤条件语句</param>
        /// <param name="sortOrder">排序语句</param>
        /// <param name="topN">前topN行</param>
        /// <returns></returns>
        public string WrapSelectTopN(string tableName, string whereCause, string sortOrder, int topN)
        {
            // Passing null for fields makes the full overload select every column.
            return WrapSelectTopN(tableName, whereCause, sortOrder, topN, null);
        }

        /// <summary>
        /// 包装查询前N行的语句，选择特定列
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="whereCause">过滤条件语句</param>
        /// <param name="sortOrder">排序语句</param>
        /// <param name="topN">前topN行</param>
        /// <param name="fields">列名</param>
        /// <returns></returns>
        public string WrapSelectTopN(string tableName, string whereCause, string sortOrder, int topN, string fields)
        {
            if (string.IsNullOrEmpty(fields))
            {
                fields = "*";
            }

            string strSql = string.Format("select {1} from {0}", tableName, fields);
            if (!string.IsNullOrEmpty(whereCause))
            {
                strSql += " where " + whereCause;
            }
            if (!string.IsNullOrEmpty(sortOrder))
            {
                strSql += " order by " + sortOrder;
            }
            // LIMIT is always appended, even without a sort. For example, table t, condition a=1,
            // sort id and topN 5 give select * from t where a=1 order by id LIMIT 5.
            strSql += " LIMIT " + topN.ToString();
            return strSql;
        }

        /// <summary>
        /// 包装分页查询语句
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="whereCause">过滤条件语句</param>
        /// <param name="sortOrder">排序语句</param>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public string WrapPaging(string tableName, string whereCause, string sortOrder,
            int pageNum, int pageSize, int totalCount)
        {
            return WrapPaging(tableName, whereCause, sortOrder, pageNum, pageSize,
                totalCount, null);
        }

        /// <summary>
        /// 包装分页查询语句，选择特定列
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="whereCause">过滤条件语句</param>
        /// <param name="sortOrder">排序语句</param>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public string WrapPaging(string tableName, string whereCause, string sortOrder,
            int pageNum, int pageSize, int totalCount, string fields)
        {
            // Uses ascending order by calling the overload that takes sortDesc.
            return WrapPaging(tableName, whereCause, sortOrder, false, pageNum, pageSize, totalCount, fields);
        }

        public string WrapPaging(string tableName, string whereCause, string sortOrder,
            bool sortDesc, int pageNum, int pageSize, int totalCount, string fields)
        {
            if (string.IsNullOrEmpty(fields))
            {
                fields = "*";
            }
            string strSql = string.Empty;
            // rowNumber is the last row of the requested page and startRow is the count of rows
            // before it; page 3 of size 10 gives 30 and 20.
            int rowNumber = pageNum * pageSize;//单位表格是 起始行加分页数
            int startRow = (pageNum - 1) * pageSize;
            strSql = string.Format("select {0}  from {1}", fields, tableName);

            if (!string.IsNullOrEmpty(whereCause))
            {
                strSql += " where " + whereCause;
            }
            if (!string.IsNullOrEmpty(sortOrder))
            {
                strSql += " order by " + sortOrder
                    + (sortDesc ? " desc" : " asc") + " LIMIT " + rowNumber.ToString();
            }
            else
            {
                strSql += " LIMIT " + rowNumber.ToString();
            }
            // On a last, partial page, pageSize shrinks to the rows that remain. With totalCount
            // 25, page 3 and size 10, it becomes 25 - 20 = 5, so the tail query takes only the 5
            // leftover rows and not 10 rows reaching back into page 2.
            if (rowNumber > totalCount)
            {
                pageSize = totalCount - (pageNum - 1) * pageSize;
            }
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // The inner query keeps the first pageNum*pageSize rows in the requested
                // direction. The middle query takes the last pageSize of them by reversing the
                // order, and the outer query restores the requested direction. For page 3 of size
                // 10 ascending: the first 30 rows ascending, then 10 of them descending, then
                // those 10 ascending, which are rows 21 to 30.
                strSql = string.Format("select * from (select  a.* from ({0}) a order by {2} {4} limit {1}) b order by {2} {3}", strSql,
             pageSize, sortOrder, sortDesc ? "desc" : "asc", sortDesc ? "asc" : "desc");
            }
            else
            {
                // Without a sort order, the tail cannot be selected by reversing. The page is taken
                // from the first N rows by offset, but MySQL returns unordered rows in no fixed order.
                strSql = string.Format("select * from (select  a.* from ({0}) a limit {2},{1}) b", strSql,
                    pageSize, startRow);
            }
            return strSql;
        }



        /// <summary>
        /// 不带 over 分页查询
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
        public string WrapPagingLimit(string tableName, string whereCause, string sortOrder,
            bool sortDesc, int pageNum, int pageSize, int totalCount, string fields)
        {
            if (string.IsNullOrEmpty(fields))
            {
                fields = "*";
            }

            string strSql = string.Empty;
            strSql = string.Format("select {0}  from {1}", fields, tableName);

            if (!string.IsNullOrEmpty(whereCause))
            {
                strSql += " where " + whereCause;
            }
            if (!string.IsNullOrEmpty(sortOrder))
            {//返回排序后数据
                // The offset is (pageNum - 1) * pageSize, so pages count from 1: page 3 of size 10
                // becomes LIMIT 20,10. On a last, partial page, LIMIT simply returns fewer rows.
                strSql += " order by " + sortOrder + (sortDesc ? " desc" : " asc") + " LIMIT " + ((pageNum - 1) * pageSize).ToString() + "," + pageSize.ToString();
            }
            else
            {//返回无序
                strSql += string.Format(" LIMIT {0},{1}", (pageNum - 1) * pageSize, pageSize);
            }
            return strSql;

        }


        /// <summary>
        /// Like WrapPagingLimit, but the caller passes the row offset and row count directly;
        /// limitStart 45 and dataCount 15 give LIMIT 45,15.
        /// </summary>
        public string WrapPagingLimitByIndex(string tableName, string whereCause, string sortOrder,
            bool sortDesc, int limitStart, int dataCount, string fields)
        {
            if (string.IsNullOrEmpty(fields))
            {
                fields = "*";
            }

            string strSql = string.Empty;
            strSql = string.Format("select {0}  from {1}", fields, tableName);

            if (!string.IsNullOrEmpty(whereCause))
            {
                strSql += " where " + whereCause;
            }
            if (!string.IsNullOrEmpty(sortOrder))
            {//返回排序后数据
                strSql += " order by " + sortOrder + (sortDesc ? " desc" : " asc") + " LIMIT " + limitStart.ToString() + "," + dataCount.ToString();
            }
            else
            {//返回无序
                strSql += string.Format(" LIMIT {0},{1}", limitStart, dataCount);
            }
            return strSql;

        }

        /// <summary>
        /// 包装按位与操作
        /// </summary>
        /// <param name="left">左部数据</param>
        /// <param name="right">有部数据</param>
        /// <returns></returns>
        public string WrapBitAnd(string left, string right)
        {
            // No parentheses are added, so the caller must parenthesise any operand that contains
            // an operator binding more loosely than &.
            return left + "&" + right;
        }

        /// <summary>
        /// 包装分页查询语句，选择特定列
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="whereCause">过滤条件语句</param>
        /// <param name="sortOrder">排序语句</param>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public string WrapPagingByIdField(string tableName, string whereCause, string sortOrder,
            bool sortDesc, int pageNum, int pageSize, out int totalCount, string idField, string fields)
        {
            if (string.IsNullOrEmpty(fields))
            {
                fields = "*";
            }


            // The count uses the same table and condition as the page query, so totalCount matches
            // the set of rows being paged.
            string countSql = string.Format(" select count(1) from {0}  ", tableName);

            if (!string.IsNullOrEmpty(whereCause))
            {
                countSql = string.Format("  {0} where {1} ", countSql, whereCause);
            }



            // The count runs against the database now, before any page text is returned;
            // Convert.ToInt32 turns a null scalar into 0.
            totalCount = Convert.ToInt32(ExecuteScalar(countSql));

            // The @rowNum user variable, reset by the cross join with r, numbers the rows of the
            // sorted inner result. The where clause filters the rows of t.
            string strSql = string.Format("select t.{1} from (" +
                " select * from {0} )  as t ", tableName, fields);

            if (!string.IsNullOrEmpty(whereCause))
            {
                strSql += " where " + whereCause;
            }

            string orderSql = string.Empty;
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // Only with a sort is the inner result ordered and cut to pageNum*pageSize rows;
                // without one, every matching row is numbered and the outer filter alone picks the
                // page. The t. prefix is added once, in front of the whole sortOrder text, so
                // sortOrder should be a single column of the table.
                orderSql = " order by t." + sortOrder + (sortDesc ? " desc" : " asc") + " limit " + (pageNum * pageSize).ToString();
            }
            strSql = strSql + orderSql;
            strSql = string.Format("select b.*,(@rowNum:=@rowNum+1) as rownum from ({0}) b,(Select (@rowNum :=0) ) r ", strSql);
            // Rows numbered from start+1 to pageNum*pageSize are kept. For example, page 2 with
            // size 10 keeps rows 11 to 20. The numbering follows the sorted, limited inner result.
            strSql = string.Format("select * from ({0}) a where a.rownum > {1} and a.rownum < {2}", strSql, (pageNum - 1) * pageSize, pageNum * pageSize + 1);
            return strSql;
        }


        /// <summary>
        /// Runs a statement under a command timeout, which ADO.NET counts in seconds; each call
        /// gets a new data-access object from the factory, and no result is returned.
        /// </summary>
        public void ExecuteNonQueryWithTimeOut(string strSql, int timeout)
        {
            MySqlDataAccess mysqlAcess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand sqlCommand = mysqlAcess.CreateTextCommand(strSql);
            sqlCommand.CommandTimeout = timeout;
            mysqlAcess.ExecuteNonQuery(sqlCommand);

        }

        /// <summary>
        /// 包装截取字符串
        /// </summary>
        /// <param name="columnName">列名或常量</param>    
        /// <param name="start">起始位置</param>
        /// <param name="length">截取字符长度</param>
        /// <returns></returns>
        public string WrapSubStr(string columnName, int start, int length)
        {
            // The arguments are inserted as given. MySQL counts positions from 1, so start 1 with
            // length 3 takes the first three characters.
            return string.Format(" substring({0},{1},{2}) ", columnName, start, length);
        }
        /// <summary>
        /// 返回数据库当前日期
        /// </summary>
        /// <returns></returns>
        public string GetDate()
        {
            // Returns SQL text, not a value; MySQL evaluates sysdate() when the statement runs.
            return "sysdate()";
        }

        public string IsNull(PriroRo2DbType dbType, string cloumn, string value, string asName = "")
        {
            // value is always wrapped in single quotes, so it goes in as a string literal, and
            // asName follows as the column alias. Any database type other than MySQL or SQL Server
            // yields an empty string.
            if(PriroRo2DbType.MYSQL== dbType)
                return string.Format("IFNULL({0},'{1}') {2}", cloumn,value, asName);
            else if (PriroRo2DbType.MSSQL == dbType)
                return string.Format("ISNULL({0},'{1}') {2}", cloumn, value, asName);
            return "";
        }



        #endregion

        /// <summary>  构造方法
        /// 	<para>  功能： CommonDataProvider类的构造方法 </para>
        /// </summary>
         public MySqlCommonDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
		#region 私有方法

        public object ExecuteScalar(string strSql)
        {
            // Every isnull, in any letter case, is rewritten to ifnull before the command is
            // built, so text that uses the other database's null function runs on MySQL.
            strSql = strSql.Replace("isnull", "ifnull", StringComparison.OrdinalIgnoreCase);
            MySqlDataAccess mysqlAcess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand sqlCommand = mysqlAcess.CreateTextCommand(strSql);
            return mysqlAcess.ExecuteScalar(sqlCommand);
        }
		/// <summary>
		/// 包装日期字段
		/// </summary>
		/// <param name="columnName"></param>
		/// <returns></returns>
		public string WrapDateField(string columnName,string foratter="yyyy-mm-dd hh24:mi:ss")
		{
			// The column name comes back unchanged, whatever format argument is passed.
			return string.Format("{0}",columnName );
		}

		#region 分页查询
		/// <summary>
		///根据开始人员进行分页
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="whereCause">过滤条件语句</param>
		/// <param name="sortOrder">排序语句</param>
		/// <param name="pageNum">页码</param>
		/// <param name="pageSize">每页记录数</param>
		/// <param name="totalCount">总记录数</param>
		/// <returns></returns>
		public string WrapPagingByStartNum(string tableName, string whereCause, string sortOrder, 
			bool sortDesc,int pageNum, int pageSize,int start, int totalCount,string fields)
		{
			if(string.IsNullOrEmpty(fields))
			{
				fields="*";
			}
			string strSql;
            string orderSql = string.Empty;
            if (!string.IsNullOrEmpty(sortOrder))
            {
                orderSql = " order by " + sortOrder+(sortDesc ? " desc" : " asc");
            }

			// row_number() over the sort clause numbers the rows; with no sortOrder the over
			// clause is empty, and the numbering follows the order in which MySQL reads the rows.
			// The condition is applied inside, before the outer filter.
			strSql = string.Format("select row_number() over ({2}) as rownum, {1} from {0}",
				tableName,fields,orderSql);
			if(!string.IsNullOrEmpty(whereCause))
			{
				strSql += " where " + whereCause;
			}

			// Rows after start, up to start + pageSize, are kept; start 20 with size 10 keeps
			// rownum 21 to 30.
			strSql = string.Format(@"select * from ({0}) a where rownum > {1} and rownum < {2}" ,strSql,start,start+pageSize+1);

			return strSql;
		}
		#endregion
		public string WrapTimeStamp(DateTime dateTime)
		{
			// Produces a single-quoted literal in yyyy-MM-dd HH:mm:ss.fff form, with a 24-hour
			// clock and milliseconds, using the DateTime as given with no time-zone change.
			return "'"+dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff")+"'";
        }
        #endregion
    }
}
