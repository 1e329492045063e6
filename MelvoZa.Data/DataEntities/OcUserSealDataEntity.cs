/*
 * Holds one user seal: id, name, owning user, password, content bytes and a default marker whose
 * presence is tracked by a separate flag, since an int cannot be null.
 */
using System;
using NHibernate;
using NHibernate.Id;
using System.Data.Sql;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// UserSealDataEntity 数据实体类：用于表示OcUserSeal中的数据行。
	/// </summary>
	[Serializable]
    public class OcUserSealDataEntity : ICloneable
	{
        #region 字段
        protected int _sealId;
        protected string _sealName;
        protected int _userId;
        protected string _sealPassword;
        protected byte[] _sealContent;
        protected bool _sealDefaultNotNull;
        protected int _sealDefault;
        #endregion

        #region 属性
        public int SealId
        {
            get { return _sealId; }
            set { _sealId = value; }
        }

        public string SealName
        {
            get { return _sealName; }
            set { _sealName = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public string SealPassword
        {
            get { return _sealPassword; }
            set { _sealPassword = value; }
        }

        public byte[] SealContent
        {
            get { return _sealContent; }
            set { _sealContent = value; }
        }

        public bool SealDefaultNotNull
        {
            get { return _sealDefaultNotNull; }
            set { _sealDefaultNotNull = value; }
        }

        public int SealDefault
        {
            get { return _sealDefault; }
            set
            {
                // Assigning SealDefault marks it present; the flag can be cleared afterwards
                // without resetting the value, and 0 alone does not mean unset.
                _sealDefaultNotNull = true;
                _sealDefault = value;
            }
        }

        #endregion

        #region ICloneable 成员
        public Object Clone()
        {
            // MemberwiseClone is shallow: the clone shares the same SealContent array, so editing
            // its bytes changes both objects, while strings and ints need no deep copy.
            return MemberwiseClone();
        }
        #endregion
    }
}
