/*
 * Serves LogLoginDataEntity rows through the AccessBase<LogLoginDataEntity> base class. It adds a
 * sortable SelectAll overload and a Select that builds an HQL string from the base's TableName.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlLogLoginDataProvider : AccessBase<LogLoginDataEntity>, ILogLoginDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;
		
		protected string loginIdKey;
		public MySqlLogLoginDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
			loginIdKey = P(p => p.LoginId);
		}

		/// <summary>
		/// The descending branch loads every row and sorts it in memory by LoginId. The other
		/// branch keeps the order SelectAll() returns.
		/// </summary>
		public List<LogLoginDataEntity> SelectAll(bool isSortDesc)
		{
			if (isSortDesc)
			{
				return SelectAll().OrderByDescending(a => a.LoginId).ToList();
			}
			else
			{
				return SelectAll().ToList();
			}
		}

		/// <summary>
		/// Example: "LoginId&gt;5" with "LoginId DESC" gives FROM &lt;TableName&gt; WHERE
		/// LoginId&gt;5 ORDER BY LoginId DESC.
		/// </summary>
		public List<LogLoginDataEntity> Select(string whereCause, string sortOrder)
		{
			if (string.IsNullOrEmpty(sortOrder))
			{
				string hql = "FROM " + TableName + " WHERE " + whereCause;
				return SelectByHQL(hql, null).ToList();
			}
			else
			{
				string hql = "FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
				return SelectByHQL(hql, null).ToList();
			}
		}
	}
}
