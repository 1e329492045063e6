/*
 * Mirrors two aggregations from a search response. maxindexTimeStamp is a single-value metric
 * holding value and value_as_string. termsFolderId is a terms split giving document counts per
 * folder id key. The value is nullable because a max aggregation over no matching documents
 * returns null.
 */
namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// 同步记录日志水位线实体
    /// </summary>
    public class SynWatchFileWatermarkDto
    {
        public MaxIndexTimeStamp maxindexTimeStamp { get; set; }
        public TermsFolderId termsFolderId { get; set; }
    }

    /// <summary>
    /// 文件日志同步记录IndexTimestamp最大值实体
    /// </summary>
    public class MaxIndexTimeStamp
    {
        public long? value { get; set; }
        public string value_as_string { get; set; }
    }

    /// <summary>
    /// 文件日志同步记录文件夹即时id分组实体
    /// </summary>
    public class TermsFolderId
    {
        public long doc_count_error_upper_bound { get; set; }
        public string sum_other_doc_count { get; set; }
        public TermsFolderIdBucke[] buckets { get; set; }
    }

    /// <summary>
    /// 文件日志同步记录文件夹即时id分组明细实体
    /// </summary>
    public class TermsFolderIdBucke
    {
        public int key { get; set; }
        public long doc_count { get; set; }
    }
}
