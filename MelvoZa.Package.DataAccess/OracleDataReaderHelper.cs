/*
 * Reads typed column values from the current row of an OracleDataReader, turning database NULL
 * into a fixed default instead of an exception. Each type has four static overloads. The
 * name-based overloads resolve the ordinal with GetOrdinal and delegate to the index-based ones.
 * The index-based ones compare reader[fieldIndex] with DBNull.Value before calling the reader's
 * typed getter. The overloads with an out isNull flag return the same defaults but let the caller
 * tell a stored zero, false or empty value apart from NULL, and the reader must already be on a
 * row through Read.
 */
using System;
using Oracle.ManagedDataAccess.Client;
using System.Data.SqlTypes;
using System.IO;
namespace MelvoZa.Package.DataAccess
{
    ///<summary> 
    /// OracleDataReader的辅助工具类，用于为DataReader提供存取数据的便捷方法。
    ///</summary>
    public class OracleDataReaderHelper
    {
        #region Public Static Methods
        #region Boolean
        /// <summary>
        /// The name is looked up on every call, so when reading many rows the index overloads avoid
        /// repeating GetOrdinal for each row.
        /// </summary>
        public static bool GetBoolean(OracleDataReader reader, string fieldName)
        {
            return GetBoolean(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// NULL maps to false; any other value is read as a 32-bit integer, so a numeric flag
        /// column gives true for every non-zero value, e.g. 1 or -1 give true and 0 gives false.
        /// </summary>
        public static bool GetBoolean(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return false;
            return (reader.GetInt32(fieldIndex) != 0);
        }
        public static bool GetBoolean(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetBoolean(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// Same rule as the two-argument version; isNull is assigned on both paths, and a NULL and
        /// a stored 0 both return false but differ in isNull.
        /// </summary>
        public static bool GetBoolean(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
            {
                isNull = true;
                return false;
            }
            else
            {
                isNull = false;
                return (reader.GetInt32(fieldIndex) != 0);
            }
        }
        #endregion
        #region DateTime
        public static DateTime GetDateTime(OracleDataReader reader, string fieldName)
        {
            return GetDateTime(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// NULL becomes DateTime.MinValue.Date, which equals DateTime.MinValue;
        /// SqlDataAccess.AddInputParameter's DateTime overload turns that same value back into
        /// DBNull, so a missing date read here and written there stays NULL.
        /// </summary>
        public static DateTime GetDateTime(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return DateTime.MinValue.Date;
            return reader.GetDateTime(fieldIndex);
        }
        public static DateTime GetDateTime(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetDateTime(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// isNull separates NULL from a row that truly stores the minimum date, since both return
        /// the same DateTime.
        /// </summary>
        public static DateTime GetDateTime(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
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
        public static Decimal GetDecimal(OracleDataReader reader, string fieldName)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// NULL becomes Decimal.Zero; otherwise the reader's GetDecimal result is returned
        /// unchanged.
        /// </summary>
        public static Decimal GetDecimal(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return Decimal.Zero;
            return reader.GetDecimal(fieldIndex);
        }
        public static Decimal GetDecimal(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// A stored 0 and NULL both return Decimal.Zero; only isNull tells them apart.
        /// </summary>
        public static Decimal GetDecimal(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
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
        public static Double GetDouble(OracleDataReader reader, string fieldName)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// The 0F default is a float literal widened to the double 0.0, so NULL reads as 0.0.
        /// </summary>
        public static Double GetDouble(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return 0F;
            return reader.GetDouble(fieldIndex);
        }
        public static Double GetDouble(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        public static Double GetDouble(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
            {
                isNull = true;
                return 0F;
            }
            else
            {
                isNull = false;
                return reader.GetDouble(fieldIndex);
            }
        }
        #endregion
        #region Float
        public static float GetFloat(OracleDataReader reader, string fieldName)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// NULL reads as 0; other values come from the reader's GetFloat.
        /// </summary>
        public static float GetFloat(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return 0F;
            return reader.GetFloat(fieldIndex);
        }
        public static float GetFloat(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        public static float GetFloat(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
            {
                isNull = true;
                return 0F;
            }
            else
            {
                isNull = false;
                return reader.GetFloat(fieldIndex);
            }
        }
        #endregion
        #region Int16
        public static Int16 GetInt16(OracleDataReader reader, string fieldName)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// NULL reads as 0 here, as in the Int32 and Int64 overloads below.
        /// </summary>
        public static Int16 GetInt16(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return 0;
            return reader.GetInt16(fieldIndex);
        }
        public static Int16 GetInt16(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        public static Int16 GetInt16(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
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
        public static Int32 GetInt32(OracleDataReader reader, string fieldName)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName));
        }
        public static Int32 GetInt32(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return 0;
            return reader.GetInt32(fieldIndex);
        }
        public static Int32 GetInt32(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        public static Int32 GetInt32(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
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
        public static Int64 GetInt64(OracleDataReader reader, string fieldName)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName));
        }
        public static Int64 GetInt64(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return 0L;
            return reader.GetInt64(fieldIndex);
        }
        public static Int64 GetInt64(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        public static Int64 GetInt64(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
            {
                isNull = true;
                return 0L;
            }
            else
            {
                isNull = false;
                return reader.GetInt64(fieldIndex);
            }
        }
        #endregion
        #region String
        public static String GetString(OracleDataReader reader, string fieldName)
        {
            return GetString(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// Unlike the numeric getters, NULL gives null rather than a default, so callers must check
        /// before using the result. A value that is exactly the single character \0 is returned as
        /// String.Empty, e.g. "\0" gives "", while "a\0" is returned unchanged because the test is
        /// exact equality.
        /// </summary>
        public static String GetString(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return null;
            String str = reader.GetString(fieldIndex);
            if (str == "\0")
                return String.Empty;
            return str;
        }
        public static String GetString(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetString(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// isNull stays false when \0 is turned into String.Empty, so an empty result with isNull
        /// false can come from either an empty value or a \0 value.
        /// </summary>
        public static String GetString(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
            {
                isNull = true;
                return null;
            }
            else
            {
                isNull = false;
                String str = reader.GetString(fieldIndex);
                if (str == "\0")
                    return String.Empty;
                return str;
            }
        }
        #endregion
        #region Byte[]
        public static Byte[] GetBytes(OracleDataReader reader, string fieldName)
        {
            return GetBytes(reader, reader.GetOrdinal(fieldName));
        }
        /// <summary>
        /// NULL gives null, not an empty array, so an empty array means a non-NULL value holding no
        /// bytes.
        /// </summary>
        public static Byte[] GetBytes(OracleDataReader reader, int fieldIndex)
        {
            if (reader[fieldIndex] == DBNull.Value)
                return null;
            // GetBytes不一定一次取得全部字节，需循环读取
            MemoryStream stream = new MemoryStream();
            long byteNum = 0L;
            long offset = 0L;
            byte[] buffer = new byte[1024];
            // Each call copies up to 1024 bytes starting at offset into buffer and returns how
            // many it copied; the loop stops at the first 0. For a 2500-byte value the calls
            // return 1024, 1024, 452 and then 0, giving three writes and a final offset of 2500.
            while ((byteNum = reader.GetBytes(fieldIndex, offset, buffer, 0, 1024)) > 0L)
            {
                // The count is at most the 1024-byte buffer length, so the cast to int cannot
                // overflow.
                stream.Write(buffer, 0, (int)byteNum);
                offset += byteNum;
            }
            stream.Flush();
            // ToArray copies exactly the bytes written, so the result length equals the value
            // length rather than a multiple of 1024.
            byte[] retVal = stream.ToArray();
            stream.Close();
            return retVal;
        }
        public static Byte[] GetBytes(OracleDataReader reader, string fieldName, out bool isNull)
        {
            return GetBytes(reader, reader.GetOrdinal(fieldName), out isNull);
        }
        /// <summary>
        /// After its own DBNull test it delegates to the two-argument GetBytes, which tests DBNull
        /// again before reading.
        /// </summary>
        public static Byte[] GetBytes(OracleDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader[fieldIndex] == DBNull.Value)
            {
                isNull = true;
                return null;
            }
            else
            {
                isNull = false;
                return GetBytes(reader, fieldIndex);
            }
        }
        #endregion
        #endregion
    }
}
