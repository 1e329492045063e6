/*
 * Describes one activity group row: an int group id, a string owner id, a name and a color string.
 * It has plain getters and setters and a shallow Clone.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldActivityGroupDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldActivityGroupDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldActivityGroupDataEntity()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// An unset instance reads 0 here, the default the description gives for the group id.
        /// </summary>
        protected int _grpId;
        /// <summary>
        /// 事务分组ID(默认为0)
        /// </summary>
        public int GrpId
        {
            get { return _grpId; }
            set { _grpId = value; }
        }

        protected string _userId;
        /// <summary>
        /// 创建人
        /// </summary>
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        protected string _grpName;
        /// <summary>
        /// 分组名称
        /// </summary>
        public string GrpName
        {
            get { return _grpName; }
            set { _grpName = value; }
        }

        /// <summary>
        /// Kept as an opaque string; its color format is not checked.
        /// </summary>
        protected string _grpColor;
        /// <summary>
        /// 色系
        /// </summary>
        public string GrpColor
        {
            get { return _grpColor; }
            set { _grpColor = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            // Strings are shared with the copy, which is harmless because they cannot be changed
            // in place.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
