using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// SecurityFolderStrategy
    /// </summary>
    [Serializable]
    public class SecQyfolderStrategyDataEntity : System.ICloneable
    {
        #region 成员

        /// <summary>
        /// Folder ID
        /// </summary>
        protected int _folderId;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _stgEnabledNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected bool _stgEnabled;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _stgEnabledupSvrFileNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected bool _stgEnabledupSvrFile;

        #endregion

        #region  Properties


        /// <summary>
        /// Get or set Folder ID
        /// </summary>
        /// <value>_folderId</value>
        /// <returns>_folderId</returns>
        public int FolderId
        {
            set
            {
                _folderId = value;
            }
            get
            {
                return _folderId;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_stgEnabledNotNull</value>
        /// <returns>_stgEnabledNotNull</returns>
        public bool StgEnabledNotNull
        {
            // Clearing this flag leaves _stgEnabled as it was; readers must check the flag before
            // trusting StgEnabled.
            set
            {
                _stgEnabledNotNull = value;
            }
            get
            {
                return _stgEnabledNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_stgEnabled</value>
        /// <returns>_stgEnabled</returns>
        public bool StgEnabled
        {
            set
            {
                // Assigning false still marks the field as set, so a false with the flag on is an
                // explicit "disabled" and a false with the flag off is "never set".
                _stgEnabledNotNull = true;
                _stgEnabled = value;
            }
            get
            {
                return _stgEnabled;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_stgEnabledupSvrFileNotNull</value>
        /// <returns>_stgEnabledupSvrFileNotNull</returns>
        public bool StgEnabledupSvrFileNotNull
        {
            set
            {
                _stgEnabledupSvrFileNotNull = value;
            }
            get
            {
                return _stgEnabledupSvrFileNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_stgEnabledupSvrFile</value>
        /// <returns>_stgEnabledupSvrFile</returns>
        public bool StgEnabledupSvrFile
        {
            set
            {
                // Same pairing as StgEnabled: every assignment turns the flag on, and only
                // StgEnabledupSvrFileNotNull can turn it off.
                _stgEnabledupSvrFileNotNull = true;
                _stgEnabledupSvrFile = value;
            }
            get
            {
                return _stgEnabledupSvrFile;
            }
        }
        #endregion

        /// <summary>
        /// Cloneable
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy of three value fields and their flags; the clone is fully independent.
            return this.MemberwiseClone();
        }
    }
}
