/*
 * Holds the settings and status of one index server: id, retry count, enable value, ip and port as
 * strings, status, order, last error time and message, and a remark. Order and error time can be
 * absent, so each has a NotNull flag that its setter raises. Clone returns a shallow copy of the
 * plain fields.
 */
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsIndexserverDataEntity object for NHibernate mapped table 'dms_indexserver'.
	/// </summary>
	[Serializable]
	public class DmsIndexServerDataEntity : ICloneable
	{
		#region Member Variables

		protected int _server_id;
		protected int _server_tryNum;
		protected int _server_enable;
		protected string _server_ip;
		/// <summary>
		/// Kept as a string, so nothing here checks that it is a number in the port range 0 to
		/// 65535.
		/// </summary>
		protected string _server_port;
		protected int _server_status;
		protected bool _server_orderNotNull;
		protected int _server_order;
		protected bool _server_errTimeNotNull;
		/// <summary>
		/// Without its flag, an unset error time reads as DateTime.MinValue; Server_errTimeNotNull
		/// tells that apart from a real error time.
		/// </summary>
		protected System.DateTime _server_errTime;
		protected string _server_errMsg;
		protected string _server_remark;

		#endregion

		//DmsIndexserverDataEntity Properties Region

		#region DmsIndexserverDataEntity Properties

		public int Server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}

		public int Server_tryNum
		{
			get { return _server_tryNum; }
			set { _server_tryNum = value; }
		}

		public int Server_enable
		{
			get { return _server_enable; }
			set { _server_enable = value; }
		}

		public string Server_ip
		{
			get { return _server_ip; }
			set { _server_ip = value; }
		}

		public string Server_port
		{
			get { return _server_port; }
			set { _server_port = value; }
		}

		public int Server_status
		{
			get { return _server_status; }
			set { _server_status = value; }
		}

		public bool Server_orderNotNull
		{
			get { return _server_orderNotNull; }
			set { _server_orderNotNull = value; }
		}

		public int Server_order
		{
			get { return _server_order; }
			set 
			{
				// Any assignment, 0 included, marks the order as present; setting
				// Server_orderNotNull to false afterwards clears it but keeps the number.
				_server_orderNotNull = true;
				_server_order = value; 
			}
		}

		public bool Server_errTimeNotNull
		{
			get { return _server_errTimeNotNull; }
			set { _server_errTimeNotNull = value; }
		}

		public System.DateTime Server_errTime
		{
			get { return _server_errTime; }
			set 
			{
				_server_errTimeNotNull = true;
				_server_errTime = value; 
			}
		}

		public string Server_errMsg
		{
			get { return _server_errMsg; }
			set { _server_errMsg = value; }
		}

		public string Server_remark
		{
			get { return _server_remark; }
			set { _server_remark = value; }
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
