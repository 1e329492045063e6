/*
 * Records one participant of an activity: the activity id, an int member type, a member id held as
 * text and an int permission. Per the type's description, MemberType decides what kind of object
 * MemberId points to, so the two must be read together.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldActivityMemberDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldActivityMemberDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldActivityMemberDataEntity()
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

        protected int _memberType;
        /// <summary>
        /// 参与类型，0为单个人(成员ID为用户ID)、1为工作组(ID为工作组REF)、2为角色(ID为角色REF)、3为职位(ID为职位REF)、4为机构(ID为机构REF)
        /// </summary>
        public int MemberType
        {
            get { return _memberType; }
            set { _memberType = value; }
        }

        /// <summary>
        /// Held as a string while ActId is an int, so member ids are compared as text.
        /// </summary>
        protected string _memberId;
        /// <summary>
        /// 成员ID
        /// </summary>
        public string MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        /// <summary>
        /// A raw int; what each value grants is not defined or checked here.
        /// </summary>
        protected int _actPermission;
        /// <summary>
        /// 事务对成员的权限
        /// </summary>
        public int ActPermission
        {
            get { return _actPermission; }
            set { _actPermission = value; }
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
