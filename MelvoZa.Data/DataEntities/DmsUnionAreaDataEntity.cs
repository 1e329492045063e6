/*
 * Maps the dms_unionarea table, each row keyed by a database-generated area id. A row carries a
 * sync id, local and server folder ids, a file id, parent and ancestor area ids, and strategy and
 * state values. These links are plain integer columns, not NHibernate relations, so no related
 * entity loads with a row and code must join them itself.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// dms_unionarea
    /// </summary>
    [Serializable]
    [Class(Table = "dms_unionarea")]
    public partial class DmsUnionAreaDataEntity
    {
        /// <summary>
        /// The sequence named here is used only where the dialect's native choice is a sequence.
        /// </summary>
        [Id(0, Name = "SyncAreaId", TypeType = typeof(int), Column = "sync_areaId")]
        [Key(1)]
        [Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_unionarea")]
        public virtual int SyncAreaId { get; set; }
        [Property(Name = "SyncId", TypeType = typeof(int), Column = "sync_id")]
        public virtual int SyncId { get; set; }
        [Property(Name = "FolderId", TypeType = typeof(int), Column = "folderId")]
        public virtual int FolderId { get; set; }
        [Property(Name = "FolderParentFolderId", TypeType = typeof(int), Column = "folder_parentFolderId")]
        public virtual int FolderParentFolderId { get; set; }
        [Property(Name = "ServerFolderId", TypeType = typeof(int), Column = "server_folderId")]
        public virtual int ServerFolderId { get; set; }
        /// <summary>
        /// The update strategy is text of at most 50 characters, while the delete strategy is a
        /// bool column.
        /// </summary>
        [Property(Name = "UpdateStrategy", TypeType = typeof(string), Column = "update_strategy", Length = 50)]
        public virtual string UpdateStrategy { get; set; }
        [Property(Name = "DeleteStrategy", TypeType = typeof(bool), Column = "delete_strategy")]
        public virtual bool DeleteStrategy { get; set; }
        [Property(Name = "Leval", TypeType = typeof(int), Column = "leval")]
        public virtual int Leval { get; set; }
        [Property(Name = "State", TypeType = typeof(int), Column = "state")]
        public virtual int State { get; set; }
        [Property(Name = "Move", TypeType = typeof(int), Column = "move")]
        public virtual int Move { get; set; }
        [Property(Name = "FileId", TypeType = typeof(int), Column = "fileId")]
        public virtual int FileId { get; set; }
        /// <summary>
        /// SyncParentAreaId and AncestorAreaId hold area ids as plain ints. No foreign key is
        /// declared, so schema export creates no constraint for them.
        /// </summary>
        [Property(Name = "SyncParentAreaId", TypeType = typeof(int), Column = "sync_parentAreaId")]
        public virtual int SyncParentAreaId { get; set; }
        /// <summary>
        /// IsHasChild maps to a bool column while IsAbandon maps to an int, so the two flags are
        /// stored in different types.
        /// </summary>
        [Property(Name = "IsHasChild", TypeType = typeof(bool), Column = "isHasChild")]
        public virtual bool IsHasChild { get; set; }
        [Property(Name = "IsAbandon", TypeType = typeof(int), Column = "isAbandon")]
        public virtual int IsAbandon { get; set; }
        [Property(Name = "AncestorAreaId", TypeType = typeof(int), Column = "ancestorAreaId")]
        public virtual int AncestorAreaId { get; set; }
        protected string _updateStrategy;
    }
}
