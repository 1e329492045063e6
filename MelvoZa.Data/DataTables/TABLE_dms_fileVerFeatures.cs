/*
 * Builds delimited names for the dms_fileVerFeatures table and its three columns. The delimiters
 * are passed in once, every quoted string is built in the constructor, and each property returns
 * its string unchanged from then on.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
	/// (文件附加信息)数据表 
	/// </summary>
	public class TABLE_dms_fileVerFeatures
	{
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_file_verId_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_file_verFeaturesCode_QUOTED;
        private string TABLE_NAME = "dms_fileVerFeatures";  
        /// <summary>
		/// TABLE_NAME
		/// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// file_verId and file_id are the same raw strings as two dms_fileVer columns, so with
        /// equal field delimiters their quoted forms are identical and carry no hint of which table
        /// they belong to.
        /// </summary>
        private string FIELD_file_verId = "file_verId";       
        /// <summary>
		/// file_verId
		/// </summary>
        public string FIELD_file_verId_QUOTED { get { return this._FIELD_file_verId_QUOTED; } }
        private string FIELD_file_id = "file_id";       
        /// <summary>
		/// file_id
		/// </summary>
        public string FIELD_file_id_QUOTED { get { return this._FIELD_file_id_QUOTED; } }
        private string FIELD_file_verFeaturesCode = "file_verFeaturesCode";       
        /// <summary>
		/// file_verFeaturesCode
		/// </summary>
        public string FIELD_file_verFeaturesCode_QUOTED { get { return this._FIELD_file_verFeaturesCode_QUOTED; } }

        public TABLE_dms_fileVerFeatures(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;
            // With '[' and ']' as table delimiters this gives [dms_fileVerFeatures], two
            // characters longer than the raw name.
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_file_verId_QUOTED = this._fieldPrefix + FIELD_file_verId + this._fieldSuffix;
            this._FIELD_file_id_QUOTED = this._fieldPrefix + FIELD_file_id + this._fieldSuffix;
            this._FIELD_file_verFeaturesCode_QUOTED = this._fieldPrefix + FIELD_file_verFeaturesCode + this._fieldSuffix;
        }
	}
}
