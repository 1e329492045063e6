/*
 * Mirrors the aggregations part of a search response: opt_day buckets, each split by opttype_count
 * into document counts per operation-type key. The property names equal the JSON field names, so
 * they deserialize without attributes.
 */
namespace MelvoZa.ESProvider.Dto
{
    public class PerDayOptFileLogDto
    {
        public OptDay opt_day { get; set; }
    }

    public class OptDay
    {
        public OptDayBucket[] buckets { get; set; }
    }

    public class OptDayBucket
    {
        public string key_as_string { get; set; }

        public long key { get; set; }

        public long doc_count { get; set; }

        public OptType opttype_count { get; set; }
    }

    public class OptType
    {
        public OptTypeBucket[] buckets { get; set; }

        public long doc_count_error_upper_bound { get; set; }

        public string sum_other_doc_count { get; set; }

    }

    public class OptTypeBucket
    {
        public int key { get; set; }

        public long doc_count { get; set; }
    }
}
