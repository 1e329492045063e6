/*
 * Holds one calendar row: an int id, a string creator id, a name, a color string, a hidden switch,
 * an int type and an XML string for links to outside data. All fields are plain values with no
 * nullable flags, so an unset bool reads false and unset ints read 0. Clone returns a shallow
 * copy.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldCalendarDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldCalendarDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldCalendarDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _cldId;
        /// <summary>
        /// 日程ID，标识
        /// </summary>
        public int CldId
        {
            get { return _cldId; }
            set { _cldId = value; }
        }

        protected string _cldCreatorId;
        /// <summary>
        /// 创建人
        /// </summary>
        public string CldCreatorId
        {
            get { return _cldCreatorId; }
            set { _cldCreatorId = value; }
        }

        protected string _cldName;
        /// <summary>
        /// 日程名称，由用户指定
        /// </summary>
        public string CldName
        {
            get { return _cldName; }
            set { _cldName = value; }
        }

        protected string _cldColor;
        /// <summary>
        /// 日程颜色
        /// </summary>
        public string CldColor
        {
            get { return _cldColor; }
            set { _cldColor = value; }
        }

        /// <summary>
        /// A plain bool with no flag, so a new instance reads false and is not hidden.
        /// </summary>
        protected bool _cldHidden;
        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool CldHidden
        {
            get { return _cldHidden; }
            set { _cldHidden = value; }
        }

        /// <summary>
        /// Any int is accepted; a fresh instance reads 0, which the description lists as the
        /// personal type.
        /// </summary>
        protected int _cldType;
        /// <summary>
        /// 日程类型，0表示person(个人)、1表示work(工作组)、2表示public(公共[机构内开放])
        /// </summary>
        public int CldType
        {
            get { return _cldType; }
            set { _cldType = value; }
        }

        /// <summary>
        /// Kept as a raw string; the XML is not parsed or validated on assignment.
        /// </summary>
        protected string _cldXml;
        /// <summary>
        /// 存储关联信息的XML数据，主要是与外部业务数据的关联
        /// </summary>
        public string CldXml
        {
            get { return _cldXml; }
            set { _cldXml = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
