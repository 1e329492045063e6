/*
 * Records one share of an activity with a member: the activity id, an int member type, a member id
 * string and an int permission. It has the same shape as the activity member record but uses
 * Share-prefixed names. ShareMemberType selects which kind of object ShareMemberId refers to.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldActivityShareDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldActivityShareDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldActivityShareDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _actId;
        /// <summary>
        /// 事务ID
        /// </summary>
        public int ActId
        {
            get { return _actId; }
            set { _actId = value; }
        }

        protected int _shareMemberType;
        /// <summary>
        /// 参与类型，0为单个人(成员ID为用户REF)、1为工作组(ID为工作组REF)、2为角色(ID为角色REF)、3为职位(ID为职位REF)、4为机构(ID为机构REF)
        /// </summary>
        public int ShareMemberType
        {
            get { return _shareMemberType; }
            set { _shareMemberType = value; }
        }

        /// <summary>
        /// Text that, per its description, may hold related member information rather than a bare
        /// id, so do not assume it parses as a number.
        /// </summary>
        protected string _shareMemberId;
        /// <summary>
        /// 成员ID或其相关信息
        /// </summary>
        public string ShareMemberId
        {
            get { return _shareMemberId; }
            set { _shareMemberId = value; }
        }

        protected int _sharePermission;
        /// <summary>
        /// 对成员的权限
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
