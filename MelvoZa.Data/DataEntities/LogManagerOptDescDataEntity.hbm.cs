/*
 * Maps rows of the log_manageroptdesc table to objects through NHibernate mapping attributes,
 * which NHibernate.Mapping.Attributes turns into the table mapping; the class holds no logic of
 * its own. Every property is virtual so NHibernate can build lazy-loading proxies, and ManangerId
 * is filled in by the generator when a new row is saved.
 */
using System;

#region NHibernate Source attributes
using NHibernate.Mapping.Attributes;

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Class(Table = "log_manageroptdesc")]
	[Serializable]
	public class LogManagerOptDescDataEntity
	{
		#region Properties

		#region protected _ManangerId
		private int _ManangerId;
		/// <summary>
		/// The leading numbers on Id, Key, Generator and Param set the order in which the attribute
		/// serializer writes these elements. The native generator leaves the key strategy to the
		/// database dialect, and sequence_name names the sequence used where that strategy is a
		/// sequence.
		/// </summary>
		[Id(0, Column = "mananger_id", Name = "ManangerId", TypeType = typeof(int), Length = 10)]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_log_manageroptdesc")]
		[Param(4, Name = "initial_value", Content = "3")]
		public virtual int ManangerId {
            get { return _ManangerId; }
            set { _ManangerId = value; }
		}
		#endregion
		
		#region protected _Desc
		private string _Desc;
		/// <summary>
		/// The backticks make NHibernate quote the column name in the dialect's own style, because
		/// desc is an SQL keyword. Length 2000 sets the column size used for schema generation and
		/// parameters.
		/// </summary>
		[Property(Column = "`desc`", TypeType = typeof(string), Length = 2000)]
		public virtual string Desc {
            get { return _Desc; }
            set { _Desc = value; }
		}
		#endregion
		
		#region protected _ModuelName
		private string _ModuelName;
		[Property(Column = "moduel_name", TypeType = typeof(string), Length = 50)]
		public virtual string ModuelName {
            get { return _ModuelName; }
            set { _ModuelName = value; }
		}
		#endregion
		
		#region protected _OptTime
		private System.DateTime _OptTime;
		[Property(Column = "opt_time", TypeType = typeof(System.DateTime))]
		public virtual System.DateTime OptTime {
            get { return _OptTime; }
            set { _OptTime = value; }
		}
		#endregion
		
		#region protected _OptType
		private int _OptType;
		[Property(Column = "opt_type", TypeType = typeof(int), Length = 10)]
		public virtual int OptType {
            get { return _OptType; }
            set { _OptType = value; }
		}
		#endregion
		
		#region protected _UserId
		private int _UserId;
		[Property(Column = "user_id", TypeType = typeof(int), Length = 10)]
		public virtual int UserId {
            get { return _UserId; }
            set { _UserId = value; }
		}
		#endregion
		
		#region protected _UserRealName
		private string _UserRealName;
		[Property(Column = "user_realName", TypeType = typeof(string), Length = 50)]
		public virtual string UserRealName {
            get { return _UserRealName; }
            set { _UserRealName = value; }
		}
		#endregion


		#endregion
	}
}
