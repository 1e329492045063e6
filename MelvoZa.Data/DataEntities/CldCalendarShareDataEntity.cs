/*
 * Records one share of a calendar with a member: the calendar id, an int member type that selects
 * what ShareMemberId refers to, the member id as text and an int permission. Values are stored as
 * given, and Clone yields a shallow copy.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldCalendarShareDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldCalendarShareDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldCalendarShareDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _cldId;
        /// <summary>
        /// 日程ID
        /// </summary>
        public int CldId
        {
            get { return _cldId; }
            set { _cldId = value; }
        }

        /// <summary>
        /// A new instance reads 0, which is the single-person kind in the description's scheme.
        /// </summary>
        protected int _shareMemberType;
        /// <summary>
        /// 参与类型，0为单个人(成员ID为用户REF)、1为工作组(ID为工作组REF)、2为角色(ID为角色REF)、3为职位(ID为职位REF)、4为机构(ID为机构REF)
        /// </summary>
        public int ShareMemberType
        {
            get { return _shareMemberType; }
            set { _shareMemberType = value; }
        }

        protected string _shareMemberId;
        /// <summary>
        /// 成员ID
        /// </summary>
        public string ShareMemberId
        {
            get { return _shareMemberId; }
            set { _shareMemberId = value; }
        }

        /// <summary>
        /// A raw int with no range check.
        /// </summary>
        protected int _sharePermission;
        /// <summary>
        /// 共享权限
        /// </summary>
        public int SharePermission
        {
            get { return _sharePermission; }
            set { _sharePermission = value; }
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
