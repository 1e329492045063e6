/*
 * Entity for one file version row used by import sync. Each property is a plain wrapper over a
 * private field. SetPropertyValues is called with a reader positioned on a row and copies that
 * row's columns straight into the fields, without going through the setters.
 */
using MelvoZa.Data;
using MelvoZa.Data.DataProviders;
using System;
using System.Data;

namespace MelvoZa.ImportSync
{
	/// <summary>
	/// 版本信息
	/// </summary>
	public class dms_filever : Entity, Idms_filever
	{
        #region Private Members
        private int _FileId;
        private int _FileVerId;
        private string _FilePath;
        private string _FileVerName;
        private long _FileSize;
        private string _FilePhyStorageName;
        /// <summary>
        /// SetPropertyValues does not fill DirId. After loading it keeps its earlier value, which
        /// is 0 for a new instance, unless it is assigned through the property.
        /// </summary>
        private int _DirId;
        private int _StorageId;
        #endregion

        #region Properties
        /// <summary>
        /// 文件编号
        /// </summary>
        public int FileId
        {
            get { return _FileId; }
            set { _FileId = value; }
        }
        /// <summary>
        /// 文件版本号
        /// </summary>
        public int FileVerId
        {
            get { return _FileVerId; }
            set { _FileVerId = value; }
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }
        /// <summary>
        /// 逻辑存储名
        /// </summary>
        public string FileVerName
        {
            get { return _FileVerName; }
            set { _FileVerName = value; }
        }
        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }
        /// <summary>
        /// 物理存储名
        /// </summary>
        public string FilePhyStorageName
        {
            get { return _FilePhyStorageName; }
            set { _FilePhyStorageName = value; }
        }
        /// <summary>
        /// 目录编号
        /// </summary>
        public int DirId
        {
            get { return _DirId; }
            set { _DirId = value; }
        }
        /// <summary>
        /// 存储器编号
        /// </summary>
        public int StorageId
        {
            get { return _StorageId; }
            set { _StorageId = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// SetPropertyValues
        /// </summary>
        /// <param name="reader">IDataReader</param>
        public override void SetPropertyValues(IDataReader reader)
        {
            // Convert.ToInt32 throws InvalidCastException on DBNull, so file_id, file_verId,
            // file_size and storage_id must be non-null in the query result. A column missing from
            // the result makes the reader's indexer fail.
            _FileId = System.Convert.ToInt32(reader["file_id"]);
            _FileVerId = System.Convert.ToInt32(reader["file_verId"]);
            // ToString on a DBNull column returns an empty string, so null text columns load as
            // empty strings rather than null.
            _FilePath = reader["file_path"].ToString();
            _FileVerName = reader["file_verName"].ToString();
            // Convert.ToInt64 keeps sizes beyond the int range.
            _FileSize = System.Convert.ToInt64(reader["file_size"]);
            _FilePhyStorageName = reader["file_phyStorageName"].ToString();
            _StorageId = System.Convert.ToInt32(reader["storage_id"]);
        }
        #endregion
    }
}
