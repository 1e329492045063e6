/*
 * Shapes for binding an Elasticsearch search response: the total hit count plus hits carrying _id,
 * a typed _source and a typed highlight, for which HighlightItem can serve. _Id is a long, so only
 * numeric document ids bind.
 */
namespace MelvoZa.ElasticSearch
{
    public class ESResponse<TSource, THiglight>
    {
        public HitResult Hits { get; set; }

        public class HitResult
        {
            public long Total { get; set; }
            public HitResultItem[] Hits { get; set; }
        }
        public class HitResultItem
        {
            public long _Id { get; set; }
            public TSource _Source { get; set; }

            public THiglight Highlight { get; set; }
        }
    }

    public class HighlightItem
    {
        public string[] FileName { get; set; }
        public string[] FileContent { get; set; }
    }
}
