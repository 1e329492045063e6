/*
 * Wraps the oa_news table name and its seven column names in caller-chosen delimiters so SQL text
 * can use them directly. The constructor saves the delimiter characters and builds every quoted
 * string in one pass; the public QUOTED properties merely return those strings, which nothing else
 * in the class assigns after construction.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_oa_news
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "oa_news"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string FIELD_news_id = "news_id";
        private string _FIELD_news_id_QUOTED;
        public string FIELD_news_id_QUOTED { get { return _FIELD_news_id_QUOTED; } }

        private string FIELD_cate_id = "cate_id";
        private string _FIELD_cate_id_QUOTED;
        public string FIELD_cate_id_QUOTED { get { return _FIELD_cate_id_QUOTED; } }

        private string FIELD_news_number = "news_number";
        private string _FIELD_news_number_QUOTED;
        public string FIELD_news_number_QUOTED { get { return _FIELD_news_number_QUOTED; } }

        private string FIELD_news_title = "news_title";
        private string _FIELD_news_title_QUOTED;
        public string FIELD_news_title_QUOTED { get { return _FIELD_news_title_QUOTED; } }

        private string FIELD_news_createTime = "news_createTime";
        private string _FIELD_news_createTime_QUOTED;
        public string FIELD_news_createTime_QUOTED { get { return _FIELD_news_createTime_QUOTED; } }

        private string FIELD_news_content = "news_content";
        private string _FIELD_news_content_QUOTED;
        public string FIELD_news_content_QUOTED { get { return _FIELD_news_content_QUOTED; } }

        private string FIELD_news_isNew = "news_isNew";
        private string _FIELD_news_isNew_QUOTED;
        public string FIELD_news_isNew_QUOTED { get { return _FIELD_news_isNew_QUOTED; } }

        /// <summary>
        /// Any char is accepted, including a space, and is inserted as it is, so the delimiters
        /// must be the ones the target database expects.
        /// </summary>
        public TABLE_oa_news(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // For example, field delimiters '[' and ']' turn news_createTime (15 characters) into
            // [news_createTime] (17 characters).
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_news_id_QUOTED = _fieldPrefix + FIELD_news_id + _fieldSuffix;
            // cate_id is quoted the same way as in the oa_newsCategory table class, so the two
            // quoted forms match when both are built with the same field delimiters.
            _FIELD_cate_id_QUOTED = _fieldPrefix + FIELD_cate_id + _fieldSuffix;
            _FIELD_news_number_QUOTED = _fieldPrefix + FIELD_news_number + _fieldSuffix;
            _FIELD_news_title_QUOTED = _fieldPrefix + FIELD_news_title + _fieldSuffix;
            _FIELD_news_createTime_QUOTED = _fieldPrefix + FIELD_news_createTime + _fieldSuffix;
            _FIELD_news_content_QUOTED = _fieldPrefix + FIELD_news_content + _fieldSuffix;
            _FIELD_news_isNew_QUOTED = _fieldPrefix + FIELD_news_isNew + _fieldSuffix;
        }
    }
}
