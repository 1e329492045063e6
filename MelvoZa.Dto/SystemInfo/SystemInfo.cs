/*
 * Data carriers for backup settings, favorites and map nodes, serialized with MessagePack using
 * property names as keys, so renaming a property changes its key in the serialized form. The
 * ReturnResult subclasses add a single entity or a list of entities to ReturnResult. BackupConfig
 * is the only type here with behavior: its Clone builds a new instance from the current property
 * values.
 */
using MelvoZa.Dto.Common;
using MessagePack;
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.SystemInfo
{
    /// <summary>
    /// 备份设置实体对象
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class BackupConfig : ICloneable
    {
        /// <summary>
        /// 是否开启自动备份
        /// </summary>
        public bool BackupEnable { get; set; }
        /// <summary>        
        /// 备份状态
        /// </summary>        
        public int BackupState { get; set; }
        /// <summary>
        /// 自动备份时间间隔
        /// </summary>
        public int BackupInterval { get; set; }
        /// <summary>        
        /// 备份存放路径
        /// </summary>        
        public string BackupPath { get; set; }
        /// <summary>        
        /// 允许自动备份的最大错误次数
        /// </summary>        
        public int BackupAllowErrorCount { get; set; }
        /// <summary>                
        /// 备份预计下次备份的时间
        /// </summary>
        public DateTime? BackupNextTime { get; set; }
        /// <summary>
        /// 备份上次的备份时间
        /// </summary>
        public DateTime? BackupLastTime { get; set; }

        //该对象用于创建临时的备份设置
        public object Clone()
        {
            // Each of the seven properties is copied into a new instance. Strings are immutable
            // and DateTime is a struct, so the copy shares nothing that can be changed through the
            // original. The HasValue branches keep null as null and copy a set date as it is. A
            // property added to BackupConfig must also be added here, or clones will leave it at
            // its default.
            return new BackupConfig()
            {
                BackupEnable = this.BackupEnable,
                BackupState = this.BackupState,
                BackupInterval = this.BackupInterval,
                BackupPath = this.BackupPath,
                BackupAllowErrorCount = this.BackupAllowErrorCount,
                BackupNextTime = this.BackupNextTime.HasValue ? new Nullable<DateTime>(this.BackupNextTime.Value) : null,
                BackupLastTime = this.BackupLastTime.HasValue ? new Nullable<DateTime>(this.BackupLastTime.Value) : null
            };
        }
    }

    /// <summary>
    /// 收藏夹实体类
    /// </summary>
    [MessagePackObject(true)]
    public class IFavoriteEntity
    {
        /// <summary>
        /// The int fields default to 0 and the strings to null when they are not set or not sent.
        /// </summary>
        public int FvId { get; set; }
        public string FvName { get; set; }
        public string FvData { get; set; }
        public int FsId { get; set; }
        public int FvType { get; set; }
        public int FvmPermission { get; set; }
    }
    [MessagePackObject(true)]
    public class IFavoriteEntityReturnModelList : ReturnResult
    {
        /// <summary>
        /// Nothing initializes this list, so it is null unless the producer assigns it.
        /// </summary>
        public List<IFavoriteEntity> FavoriteEntitieList { get; set; }
    }
    /// <summary>
    /// 保存节点信息实体
    /// </summary>
    [MessagePackObject(true)]
    public class IMapNodeEntity
    {
        /// <summary>
        /// MnParentId is an int, so a missing parent arrives as 0 rather than null.
        /// </summary>
        public string MnData { get; set; }
        public string MnName { get; set; }
        public int MnParentId { get; set; }
        public int MnType { get; set; }
        public int UserId { get; set; }
        public int MnId { get; set; }
        public int MnmPermission { get; set; }
    }
    [MessagePackObject(true)]
    public class IMapNodeEntityReturnModel : ReturnResult
    {
        public IMapNodeEntity MpEntityReturnModel { get; set; }
    }
    [MessagePackObject(true)]
    public class IMapNodeEntityReturnModelList : ReturnResult
    {
        /// <summary>
        /// Like the favorites list, this stays null unless it is assigned.
        /// </summary>
        public List<IMapNodeEntity> MapNodeEntitieList { get; set; }
    }
}
