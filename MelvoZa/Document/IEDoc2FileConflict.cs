using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 冲突管理接口类
    /// 代表一条冲突记录
    /// </summary>
    public class IEDoc2FileConflict
    {

        /// <summary>
        /// 冲突标识ID
        /// </summary>
        public virtual int ConflictId { get; set; }

        /// <summary>
        /// 用户唯一标识
        /// </summary>
        public virtual int UserId { get; set; }

        /// <summary>
        /// 原始文件的物理ID
        /// </summary>
        public virtual int OriginalFileId { get; set; }

        /// <summary>
        /// 原始文件版本的物理ID
        /// </summary>
        public virtual int OriginalFileVerId { get; set; }

        /// <summary>
        /// 客户端的IP地址
        /// </summary>
        public virtual string ClientIP { get; set; }

        /// <summary>
        /// 客户端的类型
        /// </summary>
        public virtual PriroRo2ApiConst.ConflictClientType ClientType { get; set; }

        /// <summary>
        /// 冲突设备的MAC
        /// </summary>
        public virtual string MacAddress { get; set; }

        /// <summary>
        /// 冲突创建时间
        /// </summary>
        public virtual DateTime? ConflictCreateTime { get; set; }

        /// <summary>
        /// 冲突解决时间
        /// </summary>
        public virtual DateTime? ConflictSolveTime { get; set; }

        /// <summary>
        /// 冲突对应的client生成的file的物理ID
        /// </summary>
        public virtual int ConflictFileId { get; set; }

        /// <summary>
        /// 冲突类型
        /// </summary>
        public virtual PriroRo2ApiConst.ConflictType ConflictType { get; set; }

        /// <summary>
        /// 冲突状态
        /// </summary>
        public virtual PriroRo2ApiConst.ConflictState ConflictState { get; set; }

    }
}
