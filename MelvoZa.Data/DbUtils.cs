/*
 * Static helpers that adapt SQL fragments and paths to the target database (MSSQL, Oracle or
 * MySQL) and turn loosely typed values read from a database into ints, strings, booleans and dates
 * with fallback defaults. Some helpers read the current type from PriroRo2Utility.DatabaseType, an
 * integer cast to PriroRo2DbType, and others take the type as an argument, so overloads with the
 * same name can act differently. None of the helpers depends on another's state or on call order.
 */
using MelvoZa.Package.Log;
using System;
using System.Globalization;

namespace MelvoZa.Data
{
    public class DbUtils
    {
        /// <summary>
        /// Process-wide static flag; nothing in this class reads or writes it.
        /// </summary>
        public static bool DatabaseIsNewCreated { get; set; }

        public static string ConvertDocPath(string documentPath)
        {
            // Oracle and MySQL get every backslash doubled, so C:\docs\a.txt becomes
            // C:\\docs\\a.txt. MSSQL and any unlisted value return the path unchanged. A null path
            // throws NullReferenceException only on the doubling branch.
            PriroRo2DbType type = (PriroRo2DbType)PriroRo2Utility.DatabaseType;
            switch (type)
            {
                case PriroRo2DbType.ORACLE:
                case PriroRo2DbType.MY_SQL:
                    documentPath = documentPath.Replace(@"\", @"\\");
                    break;
                case PriroRo2DbType.MSSQL:
                default:
                    return documentPath;
            }
            return documentPath;
        }

        public static string ConvertDocPath(PriroRo2DbType dbType, string documentPath)
        {
            // Unlike the overload above, only MySQL doubles backslashes here, and Oracle gets the
            // path back unchanged.
            switch (dbType)
            {
                case PriroRo2DbType.MY_SQL:
                    documentPath = documentPath.Replace(@"\", @"\\");
                    break;
                case PriroRo2DbType.ORACLE:
                case PriroRo2DbType.MSSQL:
                default:
                    return documentPath;
            }
            return documentPath;
        }

        public static string ConvertDocPath(PriroRo2DbType dbType)
        {
            // Returns one backslash by default and two for Oracle and MySQL.
            string result = "\\";
            switch (dbType)
            {
                case PriroRo2DbType.ORACLE:
                case PriroRo2DbType.MY_SQL:
                    result = @"\\";
                    break;
            }
            return result;
        }

        public static string ConvertLikeBackslash(PriroRo2DbType dbType)
        {
            string splitStr = @"\";
            if (dbType == PriroRo2DbType.MY_SQL)
            {
                // MySQL removes one level of backslash escaping in the string literal and another
                // in the LIKE pattern, so four backslashes match one literal backslash. Every
                // other type gets one backslash.
                splitStr = @"\\\\";
            }
            else
            {
                splitStr = @"\";
            }
            return splitStr;
        }

        public static string SplitChar(PriroRo2DbType dbType)
        {
            string splitStr = @"\";
            if (dbType == PriroRo2DbType.MY_SQL)
            {
                // MySQL gets two backslashes, which a MySQL string literal reduces to one. All
                // other types get one.
                splitStr = @"\\";
            }
            else
            {
                splitStr = @"\";
            }
            return splitStr;
        }

        public static string ReplaceSpecialSql(PriroRo2DbType dbType, string sql)
        {
            if(dbType == PriroRo2DbType.MSSQL)
            {
                // Plain text replacement, so length(x) becomes len(x) and substr(x,1,2) becomes
                // substring(x,1,2). Any text ending in these names is rewritten too, such as
                // mylength( becoming mylen(. Other database types return the SQL unchanged.
                sql = sql.Replace("length(", "len(").Replace("substr(", "substring(");
            }
            return sql;
        }

        public static string ConvertIsNull(PriroRo2DbType dbType)
        {
            // The default branch covers MSSQL and any unlisted value, giving isnull.
            string result = "";
            switch (dbType)
            {
                case PriroRo2DbType.ORACLE:
                    result = "nvl";
                    break;
                case PriroRo2DbType.MY_SQL:
                    result = "IFNULL";
                    break;
                default:
                    result = "isnull";
                    break;
            }
            return result;
        }
        
        public static DateTime DBNullDateTime(object item)
        {
            // Null, and DBNull.Value (whose ToString is empty), give DateTime.MinValue. Other text
            // goes through DateTime.Parse with the current culture and throws FormatException if
            // it can't be read.
            if (item != null && !string.IsNullOrEmpty(item.ToString())){
                return DateTime.Parse(item.ToString());
            }
            return DateTime.MinValue.Date;
        }

        public static int DBNullInt(object item)
        {
            if (item != null && !string.IsNullOrEmpty(item.ToString()))
            {
                // This is an unboxing cast, so item must be a boxed int. A long, decimal or string
                // value throws InvalidCastException, while null or DBNull gives -1.
                return (int)item;
            }
            return -1;
        }

        public static string DBNullString(object item)
        {
            if (item != null && !string.IsNullOrEmpty(item.ToString()))
            {
                // The cast needs an actual string, and any other type throws InvalidCastException.
                // Null and DBNull give an empty string.
                return (string)item;
            }
            return string.Empty;
        }

        public static string GetDateTimeSql(DateTime dateTime)
        {
            // Oracle wraps the value in TO_DATE with a format mask that matches the .NET format
            // string. Other databases get the same text inside single quotes.
            if (PriroRo2Utility.DatabaseType == (int)PriroRo2DbType.ORACLE)
            {
                return "TO_DATE('" + dateTime.ToString("yyyy-MM-dd HH:mm:ss") + "', 'YYYY-MM-DD HH24:MI:SS')";
            }
            else
            {
                return "'" + dateTime.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
        }

        public static string GetDateTimeSql(string dateTimeStr, string format = null)
        {
            DateTime date;
            bool flag;
            // With no format, TryParse uses the current culture, and with a format the parse is
            // exact and culture-invariant. Text that fails to parse comes back as is, without
            // quotes or TO_DATE.
            if (string.IsNullOrWhiteSpace(format))
            {
                flag = DateTime.TryParse(dateTimeStr, out date);
            }
            else
            {
                flag = DateTime.TryParseExact(dateTimeStr, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            }
            if (flag)
            {
                return GetDateTimeSql(date);
            }
            else
            {
                return dateTimeStr;
            }

        }

        public void WriteError(string message)
        {
            // Unlike the other helpers this is an instance method, so it needs a DbUtils object.
            // It passes the message to LogManager.Info.
            LogManager.Info(message, null);
        }

        #region object 转换为 INT类型 

        /// <summary>
        /// object 转换为 INT类型 （如果异常，默认返回 0）
        /// </summary>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public static int GetInt32(object objValue)
        {
            if (objValue == null)
                return 0;

            int numberValue = 0;
            // The TryParse result is ignored, so on failure numberValue is 0. Values such as
            // "abc", "12.5", DBNull or numbers outside the int range all give 0.
            int.TryParse(objValue.ToString(), out numberValue);
            return numberValue;
        }

        /// <summary>
        /// object 转换为 Long类型 （如果异常，默认返回 0）
        /// </summary>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public static long GetInt64(object objValue)
        {
            if (objValue == null)
                return 0;

            long numberValue = 0;
            // As with GetInt32, failed parses, including values outside the long range, leave 0.
            long.TryParse(objValue.ToString(), out numberValue);
            return numberValue;
        }

        #endregion

        #region object 转换为 String类型 

        /// <summary>
        /// object 转换为 String类型 （如果异常，默认返回 ""）
        /// </summary>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public static string GetString(object objValue)
        {
            if (objValue == null)
                return "";

            // DBNull.Value yields an empty string through ToString, the same as null.
            return objValue.ToString();
        }

        #endregion

        #region object 转换为 Bool类型 

        /// <summary>
        /// object 转换为 Bool类型 （如果异常，默认返回 false）
        /// </summary>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public static bool GetBoolean(object objValue)
        {
            if (objValue == null)
                return false;

            bool boolValue = false;
            // Only "true" or "false", in any case and with surrounding whitespace, parses. Values
            // such as "1", "0" or "yes" give false.
            bool.TryParse(objValue.ToString(), out boolValue);
            return boolValue;
        }

        #endregion

        #region object 转换为 DateTime类型 

        /// <summary>
        /// object 转换为 DateTime类型 （如果为空，默认返回 1000-01-01 00:00:00；无法解析时返回 DateTime.MinValue）
        /// </summary>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public static DateTime GetDateTime(object objValue)
        {
            if (objValue == null)
                objValue = "1000-01-01 00:00:00.000";

            // TryParse overwrites this pre-set value and sets MinValue when it fails. So null maps
            // to the parsed fallback string, while text that can't be parsed gives
            // DateTime.MinValue instead.
            DateTime dateTimeValue = DateTime.Parse("1000-01-01 00:00:00.000");
            DateTime.TryParse(objValue.ToString(), out dateTimeValue);

            return dateTimeValue;
        }

        #endregion
    }
}
