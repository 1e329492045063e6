#region Using directives

using System;
using System.Xml.Serialization;
using MelvoZa.Data.DataProviders;

#endregion

namespace MelvoZa.Document.Iso
{
    /// <summary>
    /// 告知单实体类型
    /// </summary>
    [Serializable]
    public class IsoInfo
    {
        public IsoInfo()
        {
        }

        /// <summary>
        /// 告知单主键
        /// </summary>
        public int IsoId { get; set; }

        /// <summary>
        /// 原始文件关联字符串
        /// </summary>
        public String IncidentId { get; set; }

        /// <summary>
        /// 原始文件(告知单)的fileId
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 原始文件的名称
        /// </summary>
        public String FileName { get; set; }

        /// <summary>
        /// 文件全编号(数据格式预留, 无业务功能)
        /// </summary>
        public string FileNumber { get; set; }

        /// <summary>
        /// 文件当前版本号
        /// </summary>
        public String FileVerNum { get; set; }

        /// <summary>
        /// 项目空间Id
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// 项目空间名称
        /// </summary>
        public String FolderName { get; set; }

        /// <summary>
        /// 告知单第几次变更
        /// </summary>
        public String IsoVerNum { get; set; }

        /// <summary>
        /// 告知单文件Id t_melvoza_file.file_id 对应的文件Id
        /// </summary>
        public int IsoFileId { get; set; }

        /// <summary>
        /// 告知单文件名称(MELVOZA Web方法添加字段)
        /// </summary>
        public String IsoFileName { get; set; }

        /// <summary>
        /// 文件最近一版本文件名称(MELVOZA Web方法添加字段)
        /// </summary>
        public String LastIsoFileName { get; set; }

        /// <summary>
        /// 是否设置告知单变更训练
        /// </summary>
        public int IsoTrain { get; set; }

        /// <summary>
        /// 是否设置告知单变更复审
        /// </summary>
        public int IsoReview { get; set; }

        /// <summary>
        /// 告知单变更周期
        /// </summary>
        public int IsoReviewInterval { get; set; }

        /// <summary>
        /// 告知单变更维护业务策略(用来主动告知其他文件关注此告知单的文件业务, 是否需要维护)
        /// </summary>
        public string IsoRule { get; set; }

        /// <summary>
        /// 告知单创建人
        /// </summary>
        public int IsoOperator { get; set; }

        /// <summary>
        /// 告知单创建人姓名
        /// </summary>
        public String IsoOperatorName { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string IsoDeptName { get; set; }

        /// <summary>
        /// 告知单创建时间
        /// </summary>
        public DateTime IsoOptTime { get; set; }

        /// <summary>
        /// 告知单类型
        /// 0 - 手工添加
        /// 1 - 在线拟制
        /// </summary>
        public int IsoType { get; set; }

        /// <summary>
        /// 是否可以变更过
        /// -1 - 可变更
        ///  0 - 不可变更
        /// </summary>
        public int IsoEnable { get; set; }

        /// <summary>
        /// 变更训练
        /// </summary>
        public int IsoTrainState { get; set; }

        /// <summary>
        /// 变更分发
        /// </summary>
        public int IsoDistributeState { get; set; }

        /// <summary>
        /// 变更回收
        /// </summary>
        public int IsoRecycleState { get; set; }

        /// <summary>
        /// 变更作废
        /// </summary>
        public int IsoInvalidState { get; set; }

        /// <summary>
        /// 签阅过期时间
        /// </summary>
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// 文件备注信息
        /// </summary>
        public string FileRemark { get; set; }
    }
}
