/*
 * Maps rows of the mobileterminalupgrade table through NHibernate mapping attributes: a generated
 * ID, two URL strings, a version string, a remark, a disable flag and a date. The class holds no
 * logic. Virtual properties let NHibernate proxy it, and ID is filled by the native generator.
 */
using System;

#region NHibernate Source attributes
using NHibernate.Mapping.Attributes;

#endregion

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "mobileterminalupgrade")]
    [Serializable]
    public class MobileTerminalUpgradeDataEntity
    {
        #region Properties

        #region protected _ID
        private int _ID;
        /// <summary>
        /// The native generator leaves the strategy to the dialect, and sequence_name names the
        /// sequence used where that strategy is a sequence. ID stays 0 on a new object until
        /// NHibernate saves it.
        /// </summary>
        [Id(0, Column = "ID", Name = "ID", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_mobileterminalupgrade")]
        [Param(4, Name = "initial_value", Content = "4")]
        public virtual int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        #endregion

        #region protected _AndroidUrl
        private string _AndroidUrl;
        [Property(Column = "androidUrl", TypeType = typeof(string), Length = 500)]
        public virtual string AndroidUrl
        {
            get { return _AndroidUrl; }
            set { _AndroidUrl = value; }
        }
        #endregion

        #region protected _IosUrl
        private string _IosUrl;
        [Property(Column = "iosUrl", TypeType = typeof(string), Length = 500)]
        public virtual string IosUrl
        {
            get { return _IosUrl; }
            set { _IosUrl = value; }
        }
        #endregion

        #region protected _Version
        private string _Version;
        /// <summary>
        /// Version is stored as text of up to 100 characters, so compared as strings "10" sorts
        /// before "9".
        /// </summary>
        [Property(Column = "version", TypeType = typeof(string), Length = 100)]
        public virtual string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion

        #region protected _Remark
        private string _Remark;
        [Property(Column = "remark", TypeType = typeof(string), Length = 500)]
        public virtual string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion

        #region protected _Disable
        private bool _Disable;
        [Property(Column = "disable", TypeType = typeof(bool))]
        public virtual bool Disable
        {
            get { return _Disable; }
            set { _Disable = value; }
        }
        #endregion

        #region protected _Date
        private System.DateTime _Date;
        /// <summary>
        /// Date is a non-nullable DateTime, so an unset value reads DateTime.MinValue.
        /// </summary>
        [Property(Column = "date", TypeType = typeof(DateTime))]
        public virtual System.DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        #endregion


        #endregion
    }
}
