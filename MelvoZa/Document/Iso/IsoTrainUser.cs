#region Using directives

using System;
using System.Xml.Serialization;
using MelvoZa.Data.DataProviders;

#endregion

namespace MelvoZa.Document.Iso
{
    /// <summary>
    /// 告知单变更训练人员选择表
    /// </summary>
    [Serializable]
    public class IsoTrainUser
    {
        public IsoTrainUser()
        {
        }

        /// <summary>
        /// 告知单变更训练人员选择表
        /// </summary>
        public int TrainUserId { get; set; }

        /// <summary>
        /// 告知单Id
        /// </summary>
        public int IsoId { get; set; }

        /// <summary>
        /// 当人员类型为"用户"时,用户Id; 人员类型为"部门",部门Id
        /// </summary>
        public int MemberId { get; set; }

        /// <summary>
        /// 人员类型
        /// 0 - 用户
        /// 1 - 部门
        /// </summary>
        public int MemberType { get; set; }

        /// <summary>
        /// "人"名字(可以是部门, 也可以是用户)
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 训练是否考试及格
        /// 0 - 未考试
        /// 1 - 已及格
        /// 2 - 考试未通过
        /// </summary>
        public int State { get; set; }
    }
}
