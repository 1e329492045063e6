/*
 * Provides delimited identifiers for the dms_ocrRegion table and its six columns. The constructor
 * stores the four delimiter chars and wraps each plain name once, using the table pair for the
 * table name and the field pair for every column. The read-only properties return those cached
 * strings, so a new instance is needed for any other quoting.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_ocrRegion
	{		
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME = "dms_ocrRegion";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_region_id = "region_id";
		private string _FIELD_region_id_QUOTED;
		
		private string FIELD_instance_id = "instance_id";
		private string _FIELD_instance_id_QUOTED;
		
		private string FIELD_type_id = "type_id";
		private string _FIELD_type_id_QUOTED;
		
		private string FIELD_meta_attrId = "meta_attrId";
		private string _FIELD_meta_attrId_QUOTED;
		
		private string FIELD_page_index = "page_index";
		private string _FIELD_page_index_QUOTED;
		
		private string FIELD_region_rect = "region_rect";
		private string _FIELD_region_rect_QUOTED;
		
		public TABLE_dms_ocrRegion(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// For example, with a backtick as both table delimiters this yields `dms_ocrRegion`.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_region_id_QUOTED = _fieldPrefix + FIELD_region_id + _fieldSuffix;
			// instance_id is spelled the same as a column in several other tables, such as
			// dms_messageSendList and dms_naviconType, so its quoted form is identical across
			// those classes when the same field delimiters are used.
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_type_id_QUOTED = _fieldPrefix + FIELD_type_id + _fieldSuffix;
			_FIELD_meta_attrId_QUOTED = _fieldPrefix + FIELD_meta_attrId + _fieldSuffix;
			_FIELD_page_index_QUOTED = _fieldPrefix + FIELD_page_index + _fieldSuffix;
			// region_rect is wrapped like every other column, so with '[' and ']' it becomes
			// [region_rect].
			_FIELD_region_rect_QUOTED = _fieldPrefix + FIELD_region_rect + _fieldSuffix;
		}

		public string TABLE_NAME_QUOTED
		{
			get
			{
				return _TABLE_NAME_QUOTED;
			}
		}
		
		public string FIELD_region_id_QUOTED
		{
			get
			{
				return _FIELD_region_id_QUOTED;
			}
		}
		
		public string FIELD_instance_id_QUOTED
		{
			get
			{
				return _FIELD_instance_id_QUOTED;
			}
		}
		
		public string FIELD_type_id_QUOTED
		{
			get
			{
				return _FIELD_type_id_QUOTED;
			}
		}
		
		public string FIELD_meta_attrId_QUOTED
		{
			get
			{
				return _FIELD_meta_attrId_QUOTED;
			}
		}
		
		public string FIELD_page_index_QUOTED
		{
			get
			{
				return _FIELD_page_index_QUOTED;
			}
		}
		
		public string FIELD_region_rect_QUOTED
		{
			get
			{
				return _FIELD_region_rect_QUOTED;
			}
		}
	}
}
