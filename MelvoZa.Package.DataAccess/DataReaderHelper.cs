using System;
using System.Data;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// 数据集读取帮助类
    /// </summary>
    public class DataReaderHelper
    {
        #region Boolean

        /// <summary>
        /// 获取布尔值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>布尔值</returns>
        public static bool GetBoolean(IDataReader reader, string fieldName)
        {
            // GetOrdinal throws if the field name is not in the result set. Callers that are
            // unsure of a column should check before calling.
            return GetBoolean(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取布尔值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>布尔值</returns>
        public static bool GetBoolean(IDataReader reader, int fieldIndex)
        {
            // A database NULL becomes false. Use the overload with isNull to tell a stored false
            // from a NULL.
            return Convert.IsDBNull(reader[fieldIndex]) ? false : reader.GetBoolean(fieldIndex);
        }
        /// <summary>
        /// 获取布尔值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>布尔值</returns>
        public static bool GetBoolean(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetBoolean(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取布尔值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>布尔值</returns>
        public static bool GetBoolean(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // The value is read once as an object to test for DBNull. The typed getter would throw
            // on a NULL.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return false;
            }
            else
            {
                isNull = false;
                return reader.GetBoolean(fieldIndex);
            }
        }

        #endregion

        #region DateTime

        /// <summary>
        /// 获取时间值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>时间值</returns>
        public static DateTime GetDateTime(IDataReader reader, string fieldName)
        {
            return GetDateTime(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取时间值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>时间值</returns>
        public static DateTime GetDateTime(IDataReader reader, int fieldIndex)
        {
            // A NULL becomes DateTime.MinValue.Date, which is 0001-01-01 00:00. MongoDataAccess
            // sends that same value back as NULL, so it round-trips.
            return Convert.IsDBNull(reader[fieldIndex]) ? DateTime.MinValue.Date : reader.GetDateTime(fieldIndex);
        }
        /// <summary>
        /// 获取时间值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>时间值</returns>
        public static DateTime GetDateTime(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetDateTime(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取时间值
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>时间值</returns>
        public static DateTime GetDateTime(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull is the only reliable NULL signal here, because a real stored date can never
            // be confused with it only if MinValue is never stored.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return DateTime.MinValue.Date;
            }
            else
            {
                isNull = false;
                return reader.GetDateTime(fieldIndex);
            }
        }

        #endregion

        #region Decimal

        /// <summary>
        /// 获取Decimal
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>Decimal</returns>
        public static decimal GetDecimal(IDataReader reader, string fieldName)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取Decimal
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>Decimal</returns>
        public static decimal GetDecimal(IDataReader reader, int fieldIndex)
        {
            // A NULL becomes zero, so a stored 0 and a NULL look the same without the isNull
            // overload.
            return Convert.IsDBNull(reader[fieldIndex]) ? Decimal.Zero : reader.GetDecimal(fieldIndex);
        }
        /// <summary>
        /// 获取Decimal
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Decimal</returns>
        public static decimal GetDecimal(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取Decimal
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Decimal</returns>
        public static decimal GetDecimal(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // The typed getter does not convert, so the column must actually be decimal or the
            // read throws.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return Decimal.Zero;
            }
            else
            {
                isNull = false;
                return reader.GetDecimal(fieldIndex);
            }
        }

        #endregion

        #region Double

        /// <summary>
        /// 获取Double
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>Double</returns>
        public static Double GetDouble(IDataReader reader, string fieldName)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取Double
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>Double</returns>
        public static Double GetDouble(IDataReader reader, int fieldIndex)
        {
            // A NULL becomes 0. The column must already be a double, because GetDouble does not
            // convert from other numeric types.
            return Convert.IsDBNull(reader[fieldIndex]) ? 0 : reader.GetDouble(fieldIndex);
        }
        /// <summary>
        /// 获取Double
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Double</returns>
        public static Double GetDouble(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取Double
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Double</returns>
        public static Double GetDouble(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull separates a stored 0.0 from a database NULL, which both return 0.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return 0;
            }
            else
            {
                isNull = false;
                return reader.GetDouble(fieldIndex);
            }
        }

        #endregion

        #region Float

        /// <summary>
        /// 获取Float
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>Float</returns>
        public static float GetFloat(IDataReader reader, string fieldName)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取Float
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>Float</returns>
        public static float GetFloat(IDataReader reader, int fieldIndex)
        {
            // A NULL becomes 0. GetFloat expects a single-precision column, and a double column
            // makes it throw.
            return Convert.IsDBNull(reader[fieldIndex]) ? 0 : reader.GetFloat(fieldIndex);
        }
        /// <summary>
        /// 获取Float
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Float</returns>
        public static float GetFloat(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取Float
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Float</returns>
        public static float GetFloat(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull separates a stored 0 from a NULL. The column type must match GetFloat
            // exactly.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return 0;
            }
            else
            {
                isNull = false;
                return reader.GetFloat(fieldIndex);
            }
        }

        #endregion

        #region Int16

        /// <summary>
        /// 获取Int16
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>Int16</returns>
        public static Int16 GetInt16(IDataReader reader, string fieldName)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取Int16
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>Int16</returns>
        public static Int16 GetInt16(IDataReader reader, int fieldIndex)
        {
            // The cast is needed because the conditional expression mixes an int literal with
            // Int16.
            return Convert.IsDBNull(reader[fieldIndex]) ? (Int16)0 : reader.GetInt16(fieldIndex);
        }
        /// <summary>
        /// 获取Int16
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Int16</returns>
        public static Int16 GetInt16(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取Int16
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Int16</returns>
        public static Int16 GetInt16(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // A NULL becomes 0. A column wider than Int16 makes GetInt16 throw rather than narrow
            // the value.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return 0;
            }
            else
            {
                isNull = false;
                return reader.GetInt16(fieldIndex);
            }
        }

        #endregion

        #region Int32

        /// <summary>
        /// 获取Int32
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>Int32</returns>
        public static Int32 GetInt32(IDataReader reader, string fieldName)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取Int32
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>Int32</returns>
        public static Int32 GetInt32(IDataReader reader, int fieldIndex)
        {
            // A NULL becomes 0. A bigint column makes GetInt32 throw, so GetInt64 is needed for
            // it.
            return Convert.IsDBNull(reader[fieldIndex]) ? 0 : reader.GetInt32(fieldIndex);
        }
        /// <summary>
        /// 获取Int32
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Int32</returns>
        public static Int32 GetInt32(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取Int32
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Int32</returns>
        public static Int32 GetInt32(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull separates a stored 0 from a NULL, which both return 0.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return 0;
            }
            else
            {
                isNull = false;
                return reader.GetInt32(fieldIndex);
            }
        }

        #endregion

        #region Int64

        /// <summary>
        /// 获取Int64
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>Int64</returns>
        public static Int64 GetInt64(IDataReader reader, string fieldName)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取Int64
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>Int64</returns>
        public static Int64 GetInt64(IDataReader reader, int fieldIndex)
        {
            // A NULL becomes 0. The column must be a 64-bit integer for GetInt64.
            return Convert.IsDBNull(reader[fieldIndex]) ? 0 : reader.GetInt64(fieldIndex);
        }
        /// <summary>
        /// 获取Int64
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Int64</returns>
        public static Int64 GetInt64(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取Int64
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>Int64</returns>
        public static Int64 GetInt64(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull separates a stored 0 from a NULL, which both return 0.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return 0;
            }
            else
            {
                isNull = false;
                return reader.GetInt64(fieldIndex);
            }
        }

        #endregion

        #region String

        /// <summary>
        /// 获取String
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>String</returns>
        public static String GetString(IDataReader reader, string fieldName)
        {
            return GetString(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// 获取String
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <returns>String</returns>
        public static String GetString(IDataReader reader, int fieldIndex)
        {
            // Unlike the value-type readers, a NULL string comes back as null rather than an empty
            // string.
            return Convert.IsDBNull(reader[fieldIndex]) ? null : reader.GetString(fieldIndex);
        }
        /// <summary>
        /// 获取String
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>String</returns>
        public static String GetString(IDataReader reader, string fieldName, out bool isNull)
        {
            return GetString(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// 获取String
        /// </summary>
        /// <param name="reader">数据集</param>
        /// <param name="fieldIndex">字段索引</param>
        /// <param name="isNull">该值是否为空</param>
        /// <returns>String</returns>
        public static String GetString(IDataReader reader, int fieldIndex, out bool isNull)
        {
            // A NULL returns null with isNull set to true. An empty stored string returns an empty
            // string with isNull false.
            if (Convert.IsDBNull(reader[fieldIndex]))
            {
                isNull = true;
                return null;
            }
            else
            {
                isNull = false;
                return reader.GetString(fieldIndex);
            }
        }

        #endregion
    }
}
