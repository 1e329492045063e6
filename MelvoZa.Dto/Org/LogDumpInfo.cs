/*
 * A stored log dump record: its id, the owning user's id, account and name, the client type, the
 * creation time, and the file's path and name.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class LogDumpInfo
    {
        public LogDumpInfo() { }

        public virtual int LogDumpId { get; set; }

        public virtual string UserId { get; set; }

        public virtual LogDumpClientType LogDumType { get; set; }

        public virtual string UserAccount { get; set; }

        public virtual string UserName { get; set; }

        
        public virtual DateTime LogDumpCreateTime { get; set; }

        public virtual string FilePath { get; set; }

        public virtual string FileName { get; set; }
    }
}
