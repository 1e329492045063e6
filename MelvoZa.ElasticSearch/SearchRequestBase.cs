/*
 * Common search parameters: field includes, paging with From defaulting to 0 and Size to 10, a
 * query string, sort entries, and highlight pre and post tags and fields.
 */
using System.Collections.Generic;

namespace MelvoZa.ElasticSearch
{
    public class SearchRequestBase
    {
        public IList<string> Includes { get; set; }

        public long From { get; set; }
        public long Size { get; set; } = 10;

        public string Query { get; set; }

        public IList<object> Sort { get; set; }


        public string HighLight_PRE_Tags { set; get; }

        public string HighLight_POSTS_Tags { set; get; }

        public object HighLightFields { set; get; }


    }
}
