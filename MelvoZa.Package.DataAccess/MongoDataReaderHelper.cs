using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// 处理从 SqlDataReader 取得值
    /// </summary>
    public class MongoDataReaderHelper
    {

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Boolean &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName"> 需要取值的字段</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, string fieldName)
        {
            // GetOrdinal throws IndexOutOfRangeException when no column has this name, before any
            // null check runs.
            return GetBoolean(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Boolean &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, int fieldIndex)
        {
            // A NULL column reads as false, so a caller can't tell NULL from a stored false; use
            // the out isNull overload when that matters.
            if (reader.IsDBNull(fieldIndex))
            {
                return false;
            }
            return reader.GetBoolean(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Boolean &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段下标值 (从 0 起)</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetBoolean(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Boolean &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull is set on both paths, so the out value always reflects this row and never a
            // previous call.
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return false;
            }
            isNull = false;
            return reader.GetBoolean(fieldIndex);
        }

        #region DateTime

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; DateTime &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, string fieldName)
        {
            return GetDateTime(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; DateTime &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, int fieldIndex)
        {
            // NULL maps to DateTime.MinValue.Date, the same sentinel that AddInputParameter on the
            // MySQL side turns back into DBNull, so a value round-trips as NULL.
            if (reader.IsDBNull(fieldIndex))
            {
                return DateTime.MinValue.Date;
            }
            return reader.GetDateTime(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; DateTime &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetDateTime(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; DateTime &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        ///  /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            // Callers comparing against DateTime.MinValue.Date cannot tell NULL from a stored
            // minimum date; isNull settles that.
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return DateTime.MinValue.Date;
            }
            isNull = false;
            return reader.GetDateTime(fieldIndex);
        }

        #endregion

        #region  Decimal

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Decimal &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, string fieldName)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Decimal &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, int fieldIndex)
        {
            // NULL reads as zero, so totals computed from these values count missing rows as 0.
            if (reader.IsDBNull(fieldIndex))
            {
                return Decimal.Zero;
            }
            return reader.GetDecimal(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Decimal &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Decimal &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        ///  /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return Decimal.Zero;
            }
            isNull = false;
            return reader.GetDecimal(fieldIndex);
        }

        #endregion

        #region Double

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Double &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, string fieldName)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Double &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, int fieldIndex)
        {
            // GetDouble does no conversion: a column of another type throws InvalidCastException
            // instead of returning the default.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0d;
            }
            return reader.GetDouble(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Double &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Double &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        ///  /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0d;
            }
            isNull = false;
            return reader.GetDouble(fieldIndex);
        }

        #endregion

        #region Float

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Float &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, string fieldName)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Float &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, int fieldIndex)
        {
            // GetFloat expects a single-precision column; a float(53) or other column type throws
            // instead of being narrowed.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0f;
            }
            return reader.GetFloat(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Float &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Float &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        ///  /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0f;
            }
            isNull = false;
            return reader.GetFloat(fieldIndex);
        }

        #endregion

        #region Int16

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int16 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static Int16 GetInt16(SqlDataReader reader, string fieldName)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int16 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static Int16 GetInt16(SqlDataReader reader, int fieldIndex)
        {
            // GetInt16 only accepts a smallint column; wider integer columns throw rather than
            // being narrowed.
            if (reader.IsDBNull(fieldIndex))
            {
                return (Int16)0;
            }
            return reader.GetInt16(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int16 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static Int16 GetInt16(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int16 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        ///  /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static Int16 GetInt16(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }
            isNull = false;
            return reader.GetInt16(fieldIndex);
        }

        #endregion

        #region Int32

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int32 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static Int32 GetInt32(SqlDataReader reader, string fieldName)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int32 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static Int32 GetInt32(SqlDataReader reader, int fieldIndex)
        {
            // Only the NULL case is defaulted; a non-int column type still throws from GetInt32.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0;
            }
            return reader.GetInt32(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int32 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static Int32 GetInt32(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int32 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        ///  /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static Int32 GetInt32(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }
            isNull = false;
            return reader.GetInt32(fieldIndex);
        }

        #endregion

        #region Int64

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int64 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static Int64 GetInt64(SqlDataReader reader, string fieldName)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int64 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static Int64 GetInt64(SqlDataReader reader, int fieldIndex)
        {
            // GetInt64 only accepts a bigint column; other integer widths throw.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0;
            }
            return reader.GetInt64(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int64 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static Int64 GetInt64(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Int64 &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        ///  /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static Int64 GetInt64(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }
            isNull = false;
            return reader.GetInt64(fieldIndex);
        }

        #endregion

        #region String

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; String &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, string fieldName)
        {
            return GetString(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; String &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, int fieldIndex)
        {
            // Unlike the numeric readers, NULL comes back as null rather than an empty string, so
            // callers must null-check.
            if (reader.IsDBNull(fieldIndex))
            {
                return null;
            }
            return reader.GetString(fieldIndex);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; String 。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetString(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; String &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return null;
            }
            isNull = false;
            return reader.GetString(fieldIndex);
        }

        #endregion

        #region Bytes

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Byte[] &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, string fieldName)
        {
            return GetBytes(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Byte[] &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, int fieldIndex)
        {
            // NULL returns null while an empty binary value returns a zero-length array, so the
            // two stay distinguishable.
            if (reader.IsDBNull(fieldIndex))
            {
                return null;
            }
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            long nSize = 0;
            long nReadSize = 0;
            // The value is copied in 1024-byte chunks; e.g. 2500 bytes take reads of 1024, 1024,
            // 452 and a final 0 that ends the loop.
            byte[] buffer = new byte[1024];

            for (; ; )
            {
                // nReadSize is the offset into the field, so each call resumes where the previous
                // chunk stopped.
                nSize = reader.GetBytes(fieldIndex, nReadSize, buffer, 0, 1024);

                // A read of 0 means the end of the field; this is the only exit from the loop.
                if (nSize <= 0)
                    break;
                // Only nSize bytes are written because the last chunk fills the buffer only
                // partly.
                ms.Write(buffer, 0, (int)nSize);
                nReadSize += nSize;
            }

            ms.Flush();
            byte[] myBuffer = ms.ToArray();
            ms.Close();
            return myBuffer;
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Byte[] &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldName">需要取值的字段</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetBytes(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// 读取从 SqlDataReader 读取 &lt; Byte[] &gt;。
        /// </summary>
        /// <param name="reader">SqlDataReader 实例</param>
        /// <param name="fieldIndex">需要取值的字段下标值 (从 0 起)</param>
        /// <param name="isNull">字段数据是否为 null</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            // Checked here too so isNull is set before delegating; the inner overload repeats the
            // check harmlessly.
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return null;
            }
            isNull = false;
            return GetBytes(reader, fieldIndex);
        }

        #endregion
    }
}
