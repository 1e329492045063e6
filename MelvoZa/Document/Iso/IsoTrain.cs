#region Using directives

using System;
using System.Xml.Serialization;
using MelvoZa.Data.DataProviders;

#endregion

namespace MelvoZa.Document.Iso
{
    /// <summary>
    /// 告知单->变更训练 人关系实体类型
    /// </summary>
    [Serializable]
    public class IsoTrain
    {
        public IsoTrain()
        {
        }

        /// <summary>
        /// 保留字段, 暂时无业务意义
        /// </summary>
        public int TrainId { get; set; }

        /// <summary>
        /// 告知单ID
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
        /// 保留字段, 暂时无业务意义
        /// </summary>
        public String TrainCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime TrainTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public String TrainUser { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public String DeptName { get; set; }
    }
}
