/*
 * Links a calendar id to one member, given as an int member type plus a string member id, with
 * plain accessors and a shallow Clone. Unlike the share records, it carries no permission.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldDocOperatorDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldDocOperatorDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldDocOperatorDataEntity()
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
        /// The type tells what MemberId names; 0 on a new instance is the single-user kind per the
        /// description.
        /// </summary>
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
        /// A string id, compared as text.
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
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
