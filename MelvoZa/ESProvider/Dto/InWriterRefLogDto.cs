/*
 * A flat record, with no mapping attributes, of which user acted on which file version and when.
 * The operation's date and time are kept as separate strings next to a numeric timestamp,
 * opttimestamp.
 */
namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// OFFICE与文件中心引用日志Dto
    /// </summary>
    public class InWriterRefLogDto
    {
        public virtual string id { get; set; }

        public virtual string deptid { get; set; }

        public virtual string deptname { get; set; }

        public virtual int userid { get; set; }

        public virtual string useraccount { get; set; }

        public virtual string username { get; set; }

        public virtual int fileid { get; set; }

        public virtual int fileverid { get; set; }

        public virtual string filename { get; set; }

        public virtual string operatortype { get; set; }

        public virtual string operatordate { get; set; }

        public virtual string operatortime { get; set; }
        public virtual long opttimestamp { get; set; }
    }
}
