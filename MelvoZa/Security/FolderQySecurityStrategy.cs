/*
 * Holds a folder's security switches as a serializable record: a folder id plus two flags, each in
 * a protected backing field behind a plain property.
 */
namespace MelvoZa.Security
{
    [System.Serializable]
    public class FolderQySecurityStrategy
    {
        #region Private Fields

        /// <summary>
        /// These fields are protected rather than private, so a derived class can read or set them
        /// without going through the properties.
        /// </summary>
        protected int _folderId;
        protected bool _enabled;
        protected bool _enabledupSvrFile;
        #endregion

        #region Public Properties

        /// <summary>
        /// 文件夹ID
        /// </summary>
        public int FolderId
        {
            get { return _folderId; }
            set { _folderId = value; }
        }

        /// <summary>
        /// 是否启用启用标识。
        ///NOT NULL	BIT
        ///      Default: 0
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// 是否强制商保服务器文件
        ///NOT NULL	BIT
        ///      Default: 0
        /// </summary>
        public bool EnabledupSvrFile
        {
            get { return _enabledupSvrFile; }
            set { _enabledupSvrFile = value; }
        }
        #endregion
    }
}
