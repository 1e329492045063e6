/*
 * Exposes the oa_newsCategory table name and its two column names wrapped in the delimiters given
 * at construction, for building SQL.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_oa_newsCategory
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "oa_newsCategory"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string FIELD_cate_id = "cate_id";
        private string _FIELD_cate_id_QUOTED;
        public string FIELD_cate_id_QUOTED { get { return _FIELD_cate_id_QUOTED; } }

        private string FIELD_cate_name = "cate_name";
        private string _FIELD_cate_name_QUOTED;
        public string FIELD_cate_name_QUOTED { get { return _FIELD_cate_name_QUOTED; } }

        public TABLE_oa_newsCategory(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Both quoted names are fixed here and never recomputed; with backtick delimiters the
            // results are `oa_newsCategory`, `cate_id` and `cate_name`, the cate_id form equal to
            // the one the news table class builds from the same delimiters.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_cate_id_QUOTED = _fieldPrefix + FIELD_cate_id + _fieldSuffix;
            _FIELD_cate_name_QUOTED = _fieldPrefix + FIELD_cate_name + _fieldSuffix;
        }
    }
}
