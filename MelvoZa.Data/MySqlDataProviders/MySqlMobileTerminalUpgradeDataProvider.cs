/*
 * Serves the mobileterminalupgrade table mostly through the
 * AccessBase<MobileTerminalUpgradeDataEntity> base class. Insert, the delete by ID and the full
 * listing call base members. Delete(string) still builds raw SQL through a MySqlDataAccess taken
 * from the factory.
 */
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlMobileTerminalUpgradeDataProvider : AccessBase<MobileTerminalUpgradeDataEntity>, IMobileTerminalUpgradeDataProvider
	{
		private const string		SQL_INSERT				= "INSERT INTO mobileterminalupgrade (ID,androidUrl,iosUrl,version,remark,disable,date) VALUES (@ID,@androidUrl,@iosUrl,@version,@remark,@disable,@date); SELECT @@IDENTITY;";
		private const string		SQL_DELETE				= "DELETE FROM mobileterminalupgrade WHERE ID=@ID";
		private const string		SQL_UPDATE				= "UPDATE mobileterminalupgrade SET ID=@ID,androidUrl=@androidUrl,iosUrl=@iosUrl,version=@version,remark=@remark,disable=@disable,date=@date WHERE ID=@o_ID";

		private const string		SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM mobileterminalupgrade WHERE ID=@ID";
		private const string		SQL_SELECT_ALL			= "SELECT * FROM mobileterminalupgrade";
		private const string		SQL_SELECT_ALL_DESC		= "SELECT * FROM mobileterminalupgrade ORDER BY ID DESC";

		protected DataProviderFactory _dataProviderFactory;

		public MySqlMobileTerminalUpgradeDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		public void Insert(MobileTerminalUpgradeDataEntity entity)
		{
			base.Insert(entity);
		}
		public void DeleteByPrimaryKeys(int iD)
		{
			// The same name string serves as both column and named parameter, so
			// string.Format("{0} = :{0}", "ID") would give "ID = :ID", and the dictionary key must
			// equal that name.
			string sID = P(p => p.ID);
			string hql = string.Format("{0} = :{0}", sID);
			Dictionary<string, object> dict = new Dictionary<string, object>();
			dict.Add(sID, iD);
			base.DeleteByHQL(hql, dict);
		}
		/// <summary>
		/// whereCause is appended verbatim after WHERE, bypassing the base class.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM mobileterminalupgrade WHERE " + whereCause);
			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Sorting happens in memory after every row has been loaded, and the ascending branch
		/// keeps whatever order the base SelectAll returns.
		/// </summary>
		public List<MobileTerminalUpgradeDataEntity> SelectAll(bool isSortDesc)
		{
			if (isSortDesc)
				return this.SelectAll().OrderByDescending(p => p.ID).ToList();
			return this.SelectAll().ToList();
		}
	}
}
