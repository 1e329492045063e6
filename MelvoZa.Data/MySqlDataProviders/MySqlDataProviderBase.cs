/*
 * Turns raw column values into typed results by formatting each one as text and parsing that text.
 * Null input or text that does not parse falls back to a fixed default: 0, "", false, or
 * 1000-01-01 00:00:00. Because parsing goes through ToString, DBNull (whose text is empty) also
 * yields the default.
 */
using System;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDataProviderBase
	{
		/// <summary>
		/// 获得MySqlDataReader中某列int型的结果
		/// </summary>
		/// <param name="objValue">列的值</param>
		/// <returns>返回整型或0</returns>
		public int GetInt32(object objValue)
		{
			if (objValue == null)
			{
				return 0;
			}

			int returnValue = 0;
			
			// TryParse leaves 0 when parsing fails, so "12.5" or a value beyond the int range
			// comes back as 0.
			int.TryParse(objValue.ToString(), out returnValue);

			return returnValue;
		}

		/// <summary>
		/// 获得MySqlDataReader中某列long型的结果
		/// </summary>
		/// <param name="objValue">列的值</param>
		/// <returns>返回长整型或0</returns>
		public long GetInt64(object objValue)
		{
			if (objValue == null)
			{
				return 0;
			}

			long returnValue = 0;

			long.TryParse(objValue.ToString(), out returnValue);

			return returnValue;
		}

		/// <summary>
		/// 获得MySqlDataReader中某列string型的结果
		/// </summary>
		/// <param name="objValue">列的值</param>
		/// <returns></returns>
		public string GetString(object objValue)
		{
			if (objValue == null)
			{
				return "";
			}
			else
			{
				return objValue.ToString();
			}
		}

		/// <summary>
		/// 获得MySqlDataReader中某列bool型的结果
		/// </summary>
		/// <param name="objValue">列的值</param>
		/// <returns>返回布尔型或 false</returns>
		public bool GetBoolean(object objValue)
		{
			if (objValue == null)
			{
				return false;
			}

			bool returnValue = false;

			// Only "true" or "false" in any letter case parse; text such as "1" returns false.
			bool.TryParse(objValue.ToString(), out returnValue);

			return returnValue;
		}

		/// <summary>
		/// 获得MySqlDataReader中某列datetime型的结果
		/// </summary>
		/// <param name="objValue">列的值</param>
		/// <returns>返回datetime型或DateTime.Parse("1000-01-01 00:00:00.000")</returns>
		public DateTime GetDateTime(object objValue)
		{
			if (objValue == null)
			{
				objValue = "1000-01-01 00:00:00.000";
			}

			DateTime returnValue = DateTime.Parse("1000-01-01 00:00:00.000");

			// A failed TryParse sets DateTime.MinValue, so the fallback date is assigned again
			// here to keep the documented default.
			if (!DateTime.TryParse(objValue.ToString(), out returnValue))
			{
				returnValue = DateTime.Parse("1000-01-01 00:00:00.000");
			}
			return returnValue;
		}
	}
}
