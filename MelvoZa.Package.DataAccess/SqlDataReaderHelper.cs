using System;
using System.Data.SqlClient;
using System.IO;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// Static helpers that read one column of the current row of a SqlDataReader and replace SQL
    /// NULL with a fixed default. The reader must already be positioned on a row by Read(). Each
    /// getter calls the reader's typed method directly, so the column's SQL type must match. For
    /// example, GetInt32 on a bigint column throws InvalidCastException instead of converting.
    /// </summary>
    public class SqlDataReaderHelper
    {

        /// <summary>
        /// Gets the boolean.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, string fieldName)
        {
            // GetOrdinal throws IndexOutOfRangeException when no column has this name, and the
            // lookup is repeated on every call. Inside a row loop, resolve the ordinal once and
            // use the index overload.
            return GetBoolean(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the boolean.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, int fieldIndex)
        {
            // The NULL check must come first because the reader's typed getters throw
            // SqlNullValueException on a NULL column.
            if (reader.IsDBNull(fieldIndex))
            {
                // NULL and a stored false both come back as false. Use the overload with isNull
                // when the two must be told apart.
                return false;
            }
            else
            {
                return reader.GetBoolean(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the boolean.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, string fieldName, out bool isNull)
        {
            // Same name lookup as the other by-name overloads, and it throws the same way for an
            // unknown name.
            return GetBoolean(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the boolean.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static bool GetBoolean(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull is set on both paths, so callers can rely on it after any successful return.
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                // The return value has no meaning when isNull is true. Callers should check the
                // flag before using the value.
                return default(bool);
            }
            else
            {
                isNull = false;
                return reader.GetBoolean(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the date time.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, string fieldName)
        {
            // Resolves the name to an ordinal and delegates, so NULL handling stays in the index
            // overload.
            return GetDateTime(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the date time.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, int fieldIndex)
        {
            // NULL is mapped to DateTime.MinValue at midnight. That value lies below the range of
            // the SQL Server datetime type, so writing it back to such a column fails unless it is
            // turned into NULL first.
            if (reader.IsDBNull(fieldIndex))
            {
                return (DateTime.MinValue.Date);
            }
            else
            {
                // A datetime2 or date column is also read here. A datetimeoffset column throws,
                // because GetDateTime does not convert it.
                return reader.GetDateTime(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the date time.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetDateTime(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the date time.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static DateTime GetDateTime(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            // isNull lets callers keep a NULL date apart from a real value, without comparing
            // against DateTime.MinValue.
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (DateTime.MinValue.Date);
            }
            else
            {
                isNull = false;
                return reader.GetDateTime(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the decimal.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, string fieldName)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the decimal.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, int fieldIndex)
        {
            // NULL and a stored 0 both return decimal.Zero.
            if (reader.IsDBNull(fieldIndex))
            {
                return (decimal.Zero);
            }
            else
            {
                // The column must be decimal, numeric or money. An int or float column throws
                // InvalidCastException instead of converting.
                return reader.GetDecimal(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the decimal.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetDecimal(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the decimal.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static decimal GetDecimal(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (decimal.Zero);
            }
            else
            {
                isNull = false;
                return reader.GetDecimal(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the double.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, string fieldName)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the double.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, int fieldIndex)
        {
            // NULL and a stored 0 both return 0.0.
            if (reader.IsDBNull(fieldIndex))
            {
                return (0.0);
            }
            else
            {
                // Matches the SQL float type. A SQL real column throws here and must be read with
                // GetFloat.
                return reader.GetDouble(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the double.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetDouble(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the double.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static double GetDouble(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (0.0);
            }
            else
            {
                isNull = false;
                return reader.GetDouble(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the float.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, string fieldName)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the float.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, int fieldIndex)
        {
            // NULL and a stored 0 both return 0.
            if (reader.IsDBNull(fieldIndex))
            {
                return ((float)0.0);
            }
            else
            {
                // Matches the SQL real type. A SQL float column throws here and must be read with
                // GetDouble.
                return reader.GetFloat(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the float.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetFloat(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the float.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static float GetFloat(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return ((float)0.0);
            }
            else
            {
                isNull = false;
                return reader.GetFloat(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the int16.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static short GetInt16(SqlDataReader reader, string fieldName)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the int16.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static short GetInt16(SqlDataReader reader, int fieldIndex)
        {
            // NULL and a stored 0 both return 0.
            if (reader.IsDBNull(fieldIndex))
            {
                return (0);
            }
            else
            {
                // Matches smallint only. A tinyint or int column throws instead of widening or
                // narrowing.
                return reader.GetInt16(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the int16.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static short GetInt16(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt16(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the int16.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static short GetInt16(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (0);
            }
            else
            {
                isNull = false;
                return reader.GetInt16(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the int32.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static int GetInt32(SqlDataReader reader, string fieldName)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the int32.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static int GetInt32(SqlDataReader reader, int fieldIndex)
        {
            // NULL and a stored 0 both return 0. Use the isNull overload when 0 is a valid value.
            if (reader.IsDBNull(fieldIndex))
            {
                return (0);
            }
            else
            {
                // Matches int only. A bigint column throws even when the value would fit in an
                // int.
                return reader.GetInt32(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the int32.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static int GetInt32(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt32(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the int32.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static int GetInt32(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (0);
            }
            else
            {
                isNull = false;
                return reader.GetInt32(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the int64.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static long GetInt64(SqlDataReader reader, string fieldName)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the int64.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static long GetInt64(SqlDataReader reader, int fieldIndex)
        {
            // NULL and a stored 0 both return 0.
            if (reader.IsDBNull(fieldIndex))
            {
                return (0);
            }
            else
            {
                // Matches bigint only. An int column throws instead of widening.
                return reader.GetInt64(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the int64.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static long GetInt64(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetInt64(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the int64.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static long GetInt64(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (0);
            }
            else
            {
                isNull = false;
                return reader.GetInt64(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, string fieldName)
        {
            return GetString(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, int fieldIndex)
        {
            // Unlike the value-type getters, NULL returns null rather than an empty string.
            // Callers must handle null.
            if (reader.IsDBNull(fieldIndex))
            {
                return (null);
            }
            else
            {
                // An empty string in the column comes back as an empty string, so it stays
                // distinct from NULL.
                return reader.GetString(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetString(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static string GetString(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            // The returned null already signals NULL. isNull is kept so this overload has the same
            // shape as the other getters.
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (null);
            }
            else
            {
                isNull = false;
                return reader.GetString(fieldIndex);
            }
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, string fieldName)
        {
            return GetBytes(reader, reader.GetOrdinal(fieldName));
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, int fieldIndex)
        {
            // NULL gives null. A non-NULL zero-length value gives an empty array, so the two cases
            // stay distinct.
            if (reader.IsDBNull(fieldIndex))
            {
                return (null);
            }
            else
            {
                // The value is copied in 1024-byte chunks until GetBytes returns 0 bytes. For a
                // 2500-byte value the reads return 1024, 1024, 452 and then 0, with offset ending
                // at 2500.
                MemoryStream outStream = new MemoryStream();
                long offset = 0;
                long size = 0;
                byte[] bytes = new byte[1024];

                // offset only grows, so the reads run strictly forward. That keeps the loop valid
                // when the reader was opened with CommandBehavior.SequentialAccess.
                while ((size = reader.GetBytes(fieldIndex, offset, bytes, 0, 1024)) > 0)
                {
                    // The cast to int is within range, because size is at most the 1024-byte
                    // buffer length.
                    outStream.Write(bytes, 0, (int)size);
                    offset += size;
                }
                outStream.Flush();
                // ToArray copies only the bytes written, so the result is exactly as long as the
                // stored value.
                byte[] result = outStream.ToArray();
                outStream.Close();

                return (result);
            }
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, string fieldName, out bool isNull)
        {
            return GetBytes(reader, reader.GetOrdinal(fieldName), out isNull);
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="isNull">if set to <c>true</c> [is null].</param>
        /// <returns></returns>
        public static byte[] GetBytes(SqlDataReader reader, int fieldIndex, out bool isNull)
        {
            // The NULL check happens here, before delegating, so isNull is set. The inner method
            // then checks NULL again on the same column.
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return (null);
            }
            else
            {
                isNull = false;
                // Delegating keeps the chunked copy in one place for both overloads.
                return GetBytes(reader, fieldIndex);
            }
        }
    }
}
