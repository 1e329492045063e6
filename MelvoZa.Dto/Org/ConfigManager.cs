/*
 * Keeps custom settings in a static string dictionary that Load fills from an XML file and Get
 * reads. Load parses the file into a DataSet, takes its "add" table and copies each row's key and
 * value columns. Get returns the stored value, or null when the key is absent.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 配置管理
    /// </summary>
    public static class ConfigManager {
		#region 自定义配置参数

        /// <summary>
        /// 字典
        /// </summary>
        private static Dictionary<string, string> _cfgDictionary=new Dictionary<string,string>();

        /// <summary>
        /// 配置字典
        /// </summary>
        public static Dictionary<string, string> CfgDictionary
        {
            get { return _cfgDictionary; }
            set { _cfgDictionary = value; }
        }

		/// <summary>
		/// 数据集
		/// </summary>
		private static DataSet MyDataSet { get; set; }
		private static DataTable MyDataTable
		{
			get
			{
				// Falls back to a new empty table, so callers see zero rows instead of null.
				return MyDataSet != null && MyDataSet.Tables.Count > 0 && MyDataSet.Tables.Contains("add")
						   ? MyDataSet.Tables["add"]
						   : new DataTable();
			}
		}

		#endregion 自定义配置参数

		/// <summary>
		/// 获取自定义配置节中的配置参数
		/// </summary>
		/// <param name="key"></param>
		public static string Get(string key)
        {
            return (_cfgDictionary.ContainsKey(key)) ? _cfgDictionary[key] : null;
        }

        /// <summary>
        /// 加载自定义的配置参数
        /// </summary>
        /// <param name="filePath">参数文件路径</param>
		private static void Load(string filePath) {
			if (!File.Exists(filePath)) return;

			MyDataSet = new DataSet();
			MyDataSet.ReadXml(filePath);
			var myDt = MyDataTable;
			if (myDt == null || myDt.Rows.Count <= 0) return;

			// Reached only when the table has rows, so a file without "add" entries keeps the
			// earlier settings.
			_cfgDictionary.Clear();
			for (var i = 0; i < myDt.Rows.Count; i++)
			{
				var key = myDt.Rows[i]["key"].ToString();
				var v = myDt.Rows[i]["value"].ToString();
				// A null cell becomes an empty string and that row is skipped. With a repeated key
				// the last row wins: "1" then "2" leaves "2".
				if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(v))
				{
					if (_cfgDictionary.ContainsKey(key))
						_cfgDictionary[key] = v;
					else
						_cfgDictionary.Add(key, v);
				}

			}
		}
	}
}
