/*
 * Reads typed values from the current row of a MySqlDataReader and turns SQL NULL into a fixed
 * default, so callers do not have to check for NULL before every read. Each type comes in four
 * overloads: two take a column name and two take a column index, and each pair has a version with
 * and without an isNull flag. The name overloads look up the index with GetOrdinal and pass it to
 * the index overload of the same shape. The index overload then checks IsDBNull before calling the
 * reader's typed getter. The reader must already be on a row, so Read must have returned true
 * first.
 */
using MySql.Data.MySqlClient;
using System;
using System.Text;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// All members are static, so no instance state exists. The defaults are false for bool,
    /// DateTime.MinValue.Date for dates, zero for the number types, and null for strings and byte
    /// arrays.
    /// </summary>
    public class MySqlDataReaderHelper
    {
        /// <summary>
        /// Resolves the column name once with GetOrdinal. A name that is not in the result set
        /// fails there, before any NULL check runs.
        /// </summary>
        public static bool GetBoolean(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetBoolean(reader, fieldIndex);
        }

        public static bool GetBoolean(MySqlDataReader reader, int fieldIndex)
        {
            // A NULL bit or bool column reads as false, the same as a stored false. Use the isNull
            // overload when the two must be told apart.
            if (reader.IsDBNull(fieldIndex))
            {
                return false;
            }
            else
            {
                return reader.GetBoolean(fieldIndex);
            }
        }

        /// <summary>
        /// Same lookup as the plain name overload, but it also reports whether the value was NULL.
        /// For example, a stored 0 gives false with isNull false, while NULL gives false with
        /// isNull true.
        /// </summary>
        public static bool GetBoolean(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetBoolean(reader, fieldIndex, out isNull);
        }
        public static bool GetBoolean(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                // isNull is assigned on both paths, as an out parameter requires, before the value
                // is returned.
                isNull = true;
                return false;
            }

            isNull = false;
            return reader.GetBoolean(fieldIndex);
        }


        public static DateTime GetDateTime(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetDateTime(reader, fieldIndex);
        }
        /// <summary>
        /// DateTime.MinValue.Date is the same instant as DateTime.MinValue, midnight of year 1. It
        /// serves as the "no date" value, and OracleDataAccess's DateTime AddInputParameter turns
        /// that same value back into DBNull.
        /// </summary>
        public static DateTime GetDateTime(MySqlDataReader reader, int fieldIndex)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                // Callers that test for the NULL case should compare against
                // DateTime.MinValue.Date, or use the isNull overload, because a real stored date
                // is never replaced here.
                return DateTime.MinValue.Date;
            }

            return reader.GetDateTime(fieldIndex);
        }
        public static DateTime GetDateTime(MySqlDataReader reader, string fieldName, out bool isNull)
        {

            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetDateTime(reader, fieldIndex, out isNull);
        }
        public static DateTime GetDateTime(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return DateTime.MinValue.Date;
            }

            isNull = false;
            return reader.GetDateTime(fieldIndex);
        }

        public static decimal GetDecimal(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetDecimal(reader, fieldIndex);
        }
        public static decimal GetDecimal(MySqlDataReader reader, int fieldIndex)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                // A NULL decimal reads as 0m. So for a NULL price column, GetDecimal returns 0 and
                // an average taken over the results counts it as zero.
                return decimal.Zero;
            }

            return reader.GetDecimal(fieldIndex);
        }
        public static decimal GetDecimal(MySqlDataReader reader, string fieldName, out bool isNull)
        {

            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetDecimal(reader, fieldIndex, out isNull);
        }
        public static decimal GetDecimal(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return decimal.Zero;
            }

            isNull = false;
            return reader.GetDecimal(fieldIndex);
        }

        public static Double GetDouble(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetDouble(reader, fieldIndex);
        }
        public static double GetDouble(MySqlDataReader reader, int fieldIndex)
        {
            // A NULL double reads as 0, which cannot be told apart from a stored 0.0 unless the
            // isNull overload is used.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0;
            }

            return reader.GetDouble(fieldIndex);
        }
        public static double GetDouble(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetDouble(reader, fieldIndex, out isNull);
        }
        public static double GetDouble(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }

            isNull = false;
            return reader.GetDouble(fieldIndex);
        }


        public static float GetFloat(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetFloat(reader, fieldIndex);
        }
        public static float GetFloat(MySqlDataReader reader, int fieldIndex)
        {
            // A NULL float reads as 0f. The reader's GetFloat does any conversion for non-NULL
            // values.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0;
            }

            return reader.GetFloat(fieldIndex);
        }
        public static float GetFloat(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetFloat(reader, fieldIndex, out isNull);
        }
        public static float GetFloat(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }

            isNull = false;
            return reader.GetFloat(fieldIndex);
        }

        public static short GetInt16(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetInt16(reader, fieldIndex);
        }
        public static short GetInt16(MySqlDataReader reader, int fieldIndex)
        {
            // A NULL smallint reads as 0.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0;
            }

            return reader.GetInt16(fieldIndex);
        }
        public static short GetInt16(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetInt16(reader, fieldIndex, out isNull);
        }
        public static short GetInt16(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }

            isNull = false;
            return reader.GetInt16(fieldIndex);
        }

        public static int GetInt32(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetInt32(reader, fieldIndex);
        }
        public static int GetInt32(MySqlDataReader reader, int fieldIndex)
        {
            // A NULL int column reads as 0. This matters for ids or counts where 0 could also be a
            // stored value.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0;
            }

            return reader.GetInt32(fieldIndex);
        }
        public static int GetInt32(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetInt32(reader, fieldIndex, out isNull);
        }
        public static int GetInt32(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }

            isNull = false;
            return reader.GetInt32(fieldIndex);
        }

        public static long GetInt64(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetInt64(reader, fieldIndex);
        }
        public static long GetInt64(MySqlDataReader reader, int fieldIndex)
        {
            // A NULL bigint reads as 0L.
            if (reader.IsDBNull(fieldIndex))
            {
                return 0;
            }

            return reader.GetInt64(fieldIndex);
        }
        public static long GetInt64(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetInt64(reader, fieldIndex, out isNull);
        }
        public static long GetInt64(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return 0;
            }

            isNull = false;
            return reader.GetInt64(fieldIndex);
        }

        public static string GetString(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetString(reader, fieldIndex);
        }
        /// <summary>
        /// Unlike the number overloads, the NULL default here is null. Callers must still check for
        /// null even when they do not use isNull.
        /// </summary>
        public static string GetString(MySqlDataReader reader, int fieldIndex)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                return null;
            }

            return reader.GetString(fieldIndex);
        }
        public static string GetString(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetString(reader, fieldIndex, out isNull);
        }
        public static string GetString(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return null;
            }

            isNull = false;
            return reader.GetString(fieldIndex);
        }

        public static byte[] GetBytes(MySqlDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetBytes(reader, fieldIndex);
        }
        /// <summary>
        /// Reads the whole binary value in two passes. The first GetBytes call passes a null
        /// buffer, which returns the field length. The second copies that many bytes into a new
        /// array of exactly that size. For example, a 1024-byte blob gives a length of 1024, and
        /// 1024 bytes are then copied from offset 0.
        /// </summary>
        public static byte[] GetBytes(MySqlDataReader reader, int fieldIndex)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                return null;
            }
            

            byte[] vals = null;

            // When the reader has no rows, no read is tried and null is returned, the same as for
            // a NULL column.
            if (reader.HasRows)
            {
                long len = reader.GetBytes(fieldIndex, 0, null, 0, 0);
                vals = new byte[len];
                // len is reassigned to the number of bytes actually copied, but the array is
                // returned as it is.
                len = reader.GetBytes(fieldIndex, 0, vals, 0, (int)len);
            }

            return vals;

        }
        public static byte[] GetBytes(MySqlDataReader reader, string fieldName, out bool isNull)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            return GetBytes(reader, fieldIndex, out isNull);
        }
        public static byte[] GetBytes(MySqlDataReader reader, int fieldIndex, out bool isNull)
        {
            if (reader.IsDBNull(fieldIndex))
            {
                isNull = true;
                return null;
            }

            isNull = false;
            // Reuses the plain index overload for the copy after isNull has been set. That
            // overload's own NULL check then passes, because NULL was ruled out here.
            return GetBytes(reader, fieldIndex);
        }
    }
}
