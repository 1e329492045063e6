/*
 * Holds a user id and the time of that user's last password change, with a flag standing in for
 * null since DateTime cannot be null; it carries no mapping attributes.
 */
using System;
using NHibernate;
using NHibernate.Id;
using System.Data.Sql;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// UserPwdModifyDataEntity 数据实体类：用于表示OcUserPwdModify中的数据行。
	/// </summary>
	[Serializable]
	public class OcUserPwdModifyDataEntity:ICloneable
	{
		#region 字段

		protected int _userId;
		protected bool _userPwdLastModifyTimeNotNull;
		protected DateTime _userPwdLastModifyTime;
		#endregion

        #region 属性
		public int UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}


		public bool UserPwdLastModifyTimeNotNull
		{
			get { return _userPwdLastModifyTimeNotNull; }
			set { _userPwdLastModifyTimeNotNull=value; }

		}
		public DateTime UserPwdLastModifyTime
		{
			get { return _userPwdLastModifyTime; }
			set
			{
				// Assigning a time always marks it present; setting the flag back to false marks
				// it absent without clearing the stored time.
				_userPwdLastModifyTimeNotNull=true;
				_userPwdLastModifyTime = value;
			}
		}

		#endregion

		#region ICloneable 成员
		public Object Clone()
		{
			return MemberwiseClone();
		}
        #endregion
    }
}
