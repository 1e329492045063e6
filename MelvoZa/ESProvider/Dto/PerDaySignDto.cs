/*
 * Mirrors the aggregations part of a search response: sign_day buckets, each split by
 * clienttype_count into document counts per client-type key. The lowercase property names match
 * the response fields directly, so deserialization needs no attributes.
 */
namespace MelvoZa.ESProvider.Dto
{
    public class PerDaySignLogDto
    {
        public SignDay sign_day { get; set; }
    }

    public class SignDay
    {
        public SignDayBucket[] buckets { get; set; }
    }

    public class SignDayBucket
    {
        public string key_as_string { get; set; }

        public long key { get; set; }

        public long doc_count { get; set; }

        public ClientType clienttype_count { get; set; }
    }

    public class ClientType
    {
        public ClientTypeBucket[] buckets { get; set; }

        public long doc_count_error_upper_bound { get; set; }

        public string sum_other_doc_count { get; set; }
    }

    public class ClientTypeBucket
    {
        public int key { get; set; }

        public long doc_count { get; set; }
    }
}
