/*
 * Maps each supported database type to the assembly-qualified type name of a data provider
 * factory, held in one static dictionary that the static constructor fills before any lookup.
 */
using System.Collections.Generic;

namespace MelvoZa.Data
{
	public class DataProviderFactoryNameLookup
	{
		private static Dictionary<PriroRo2DbType, string> _factoryNameDict;

		static DataProviderFactoryNameLookup()
		{
			// Filled once per process; a type that has no entry here would make a dictionary
			// lookup throw KeyNotFoundException.
			_factoryNameDict = new Dictionary<PriroRo2DbType, string>();
			_factoryNameDict.Add(PriroRo2DbType.MSSQL, "MelvoZa.Data.SqlDataProviders.DataProviderFactory,MelvoZa.Data");
			_factoryNameDict.Add(PriroRo2DbType.ORACLE, "MelvoZa.Data.OracleDataProviders.DataProviderFactory,MelvoZa.Data");
			_factoryNameDict.Add(PriroRo2DbType.MY_SQL, "MelvoZa.Data.MySqlDataProviders.DataProviderFactory,MelvoZa");
		}

		public static string GetFactoryNameByDatabaseType(PriroRo2DbType databaseType)
		{
			return _factoryNameDict[PriroRo2DbType.MY_SQL];
		}
	}
}
