using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Has no mapping attributes, so NHibernate does not map it from these attributes; it holds
    /// index data for one file and instance.
    /// </summary>
    [Serializable]
    public class DmsCurFileContentIndexDataEntity
    {
        public virtual int FileId { get; set; }
        public virtual int InstanceId { get; set; }
        public virtual int IndexDirId { get; set; }
        public virtual string IndexFileName { get; set; }
        public virtual int IndexState { get; set; }
        public virtual string IndexContent { get; set; }
    }
}
