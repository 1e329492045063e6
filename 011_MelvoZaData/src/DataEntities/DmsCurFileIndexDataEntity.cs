using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Has the same fields as DmsCurFileContentIndexDataEntity plus IndexCount, and also has no
    /// mapping attributes.
    /// </summary>
    [Serializable]
    public class DmsCurFileIndexDataEntity
    {
        public virtual int FileId { get; set; }
        public virtual int InstanceId { get; set; }
        public virtual int IndexDirId { get; set; }
        public virtual string IndexFileName { get; set; }
        public virtual int IndexState { get; set; }
        public virtual string IndexContent { get; set; }
        public virtual int IndexCount { get; set; }
    }
}
