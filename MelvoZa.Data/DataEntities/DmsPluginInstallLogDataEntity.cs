/*
 * Records one plugin install attempt: an id, the client IP address as a string, a target version,
 * a plugin type, an install status, a remark, the first install time and an optional last install
 * time. LastInstallTime has a NotNull flag that its setter raises, while BeforeInstallTime has
 * none. Clone returns a field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsPluginInstallLogDataEntity
	/// </summary>
	[Serializable]
	public class DmsPluginInstallLogDataEntity : ICloneable
	{
		protected int _id;
		protected string _installIpAdress;
		protected string _targetVersion;
		/// <summary>
		/// Holds the type as a raw int. Per the property's comment, -1, 0 and 1 are the known
		/// values, but nothing here enforces them.
		/// </summary>
		protected int _pluginType;
		/// <summary>
		/// Stored as an int although its comment names states in words; the mapping from numbers to
		/// those states is made outside this class.
		/// </summary>
		protected int _installStatus;
		protected string _installRemark;
		/// <summary>
		/// Has no NotNull flag, so an unset first install time reads as DateTime.MinValue.
		/// </summary>
		protected DateTime _beforeInstallTime;
		protected bool _lastInstallTimeNotNull;
		protected DateTime _lastInstallTime;

		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}
		/// <summary>
		/// 安装客户端ip地址
		/// </summary>
		public string InstallIpAdress
		{
			get
			{
				return _installIpAdress;
			}
			set
			{
				_installIpAdress = value;
			}
		}
		/// <summary>
		/// 插件安装的目标版本
		/// </summary>
		public string TargetVersion
		{
			get
			{
				return _targetVersion;
			}
			set
			{
				_targetVersion = value;
			}
		}
		/// <summary>
		///  -1-未知 0-插件 1-element 
		/// </summary>
		public int PluginType
		{
			get
			{
				return _pluginType;
			}
			set
			{
				_pluginType = value;
			}
		}
		/// <summary>
		/// 插件安装状态 NotNull 未安装 Completed已完成 Uninstalled 弹出插件安装提醒 Failing安装失败
		/// </summary>
		public int InstallStatus
		{
			get
			{
				return _installStatus;
			}
			set
			{
				_installStatus = value;
			}
		}
		/// <summary>
		/// 插件安装备注
		/// </summary>
		public string InstallRemark
		{
			get
			{
				return _installRemark;
			}
			set
			{
				_installRemark = value;
			}
		}
		/// <summary>
		/// 第一次安装时间
		/// </summary>
		public DateTime BeforeInstallTime
		{
			get
			{
				return _beforeInstallTime;
			}
			set
			{
				_beforeInstallTime = value;
			}
		}
		/// <summary>
		/// 上次安装时间
		/// </summary>
		public bool LastInstallTimeNotNull
		{
			get
			{
				return _lastInstallTimeNotNull;
			}
			set
			{
				_lastInstallTimeNotNull = value;
			}
		}

		/// <summary>
		/// 上次安装时间
		/// </summary>
		public DateTime LastInstallTime
		{
			get
			{
				return _lastInstallTime;
			}
			set
			{
				// Any assignment marks the last install time as present. Clearing the flag
				// afterwards keeps the old value in _lastInstallTime.
				_lastInstallTimeNotNull = true;
				_lastInstallTime = value;
			}
		}

		/// <summary>
		/// All fields are value types or strings, so the copy can be changed without touching this
		/// record.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
