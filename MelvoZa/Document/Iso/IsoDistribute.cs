#region Using directives

using System;
using System.Xml.Serialization;
using MelvoZa.Data.DataProviders;

#endregion

namespace MelvoZa.Document.Iso
{
    /// <summary>
    /// 告知单文件->人关系实体类
    /// </summary>
    [Serializable]
    public class IsoDistribute
    {
        public IsoDistribute()
        {
        }

        /// <summary>
        /// IsoDistribute表的自动ID
        /// </summary>
        public int DistributeId { get; set; }

        /// <summary>
        /// 告知单Id(对应IsoInfo表)
        /// </summary>
        public int IsoId { get; set; }

        /// <summary>
        /// IsoDistribute的文件Id(对应原始文件) 
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 告知单版本号(无业务意义, 数据完整性使用)
        /// </summary>
        public string IsoVerNum { get; set; }

        /// <summary>
        /// 源头类型(哪里产生的数据)
        /// 0 - 系统指定人
        /// </summary>
        public int Origin { get; set; }

        /// <summary>
        /// 操作权限
        /// </summary>
        public int Perms { get; set; }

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
        /// 是否签阅(用户对脱密文件阅读状态标记)
        ///-1 - 不需要标记
        /// 0 - 签阅(待确认)
        /// 1 - 已签阅(已确认)
        /// </summary>
        public int Signed { get; set; }

        /// <summary>
        /// 最后一次访问时间(由于未来业务需求, 字段暂时保留)
        /// </summary>
        public DateTime SignedTime { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public String Department { get; set; }

        /// <summary>
        /// 邮件
        /// </summary>
        public String UserEmail { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public String UserTelephone { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public String FileName { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public String CreateUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 签阅过期时间
        /// </summary>
        public DateTime? ExpirationTime { get; set; }
    }
}
