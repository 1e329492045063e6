/*
 * Holds one folder record as settable properties, plus a shallow Clone. The create and modify
 * operators, create and modify times, size and parent folder each pair with a bool NotNull flag.
 * The value setter turns that flag on, and the flag can also be written directly, so readers tell
 * an assigned value from a default by the flag. FolderCode, FolderName, FolderPath and FolderId
 * have no flag and read null or 0 until set. The class stores values without checking or deriving
 * any of them.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Folder
    /// </summary>
    [Serializable]
    public class TrsFolderDataEntity : System.ICloneable
    {
        #region 成员

        /// <summary>
        /// 文件夹代码
        /// </summary>
        protected string _folderCode;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _folderCreateOperatorNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected int _folderCreateOperator;
        /// <summary>
        /// 1
        /// <para>创建时间 标记位</para>
        /// </summary>
        protected bool _folderCreateTimeNotNull = false;
        /// <summary>
        /// Nullable field: 创建时间
        /// </summary>
        protected DateTime _folderCreateTime;
        /// <summary>
        /// Folder编号
        /// </summary>
        protected int _folderId;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _folderModifyOperatorNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected int _folderModifyOperator;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _folderModifyTimeNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected DateTime _folderModifyTime;
        /// <summary>
        /// 编辑文件夹的名字
        /// </summary>
        protected string _folderName;
        /// <summary>
        /// 文件夹路径，为了检索方便
        /// </summary>
        protected string _folderPath;
        /// <summary>
        /// 1
        /// <para>文件夹的文件大小 标记位</para>
        /// </summary>
        protected bool _folderSizeNotNull = false;
        /// <summary>
        /// Nullable field: 文件夹的文件大小
        /// </summary>
        protected long _folderSize;
        /// <summary>
        /// 1
        /// <para>父文件夹ID 标记位</para>
        /// </summary>
        protected bool _folderParentFolderNotNull = false;
        /// <summary>
        /// Nullable field: 父文件夹ID
        /// </summary>
        protected int _folderParentFolder;

        #endregion

        #region  Properties


        /// <summary>
        /// 文件夹代码
        /// </summary>
        /// <value>_folderCode</value>
        /// <returns>_folderCode</returns>
        public string FolderCode
        {
            // FolderCode has no flag; null means not set.
            set
            {
                _folderCode = value;
            }
            get
            {
                return _folderCode;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_folderCreateOperatorNotNull</value>
        /// <returns>_folderCreateOperatorNotNull</returns>
        public bool FolderCreateOperatorNotNull
        {
            // Writes only the flag and leaves FolderCreateOperator untouched, so a false flag
            // alongside a non-zero operator is a possible state.
            set
            {
                _folderCreateOperatorNotNull = value;
            }
            get
            {
                return _folderCreateOperatorNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_folderCreateOperator</value>
        /// <returns>_folderCreateOperator</returns>
        public int FolderCreateOperator
        {
            // Assigning 0 still marks the field present: after FolderCreateOperator = 0 on a new
            // folder the value reads 0 either way, but FolderCreateOperatorNotNull goes from false
            // to true.
            set
            {
                // The flag is set first here. Clearing the field therefore needs the value
                // assigned before the flag is set to false; the other order ends with the flag
                // true.
                _folderCreateOperatorNotNull = true;
                _folderCreateOperator = value;
            }
            // Returns the stored operator id whatever the flag says.
            get
            {
                return _folderCreateOperator;
            }
        }

        /// <summary>
        /// 1
        /// <para>创建时间 标记位</para>
        /// </summary>
        /// <value>_folderCreateTimeNotNull</value>
        /// <returns>_folderCreateTimeNotNull</returns>
        public bool FolderCreateTimeNotNull
        {
            set
            {
                _folderCreateTimeNotNull = value;
            }
            get
            {
                return _folderCreateTimeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 创建时间
        /// </summary>
        /// <value>_folderCreateTime</value>
        /// <returns>_folderCreateTime</returns>
        public DateTime FolderCreateTime
        {
            // An unassigned creation time reads as DateTime.MinValue; test FolderCreateTimeNotNull
            // instead of comparing against that value.
            set
            {
                _folderCreateTimeNotNull = true;
                _folderCreateTime = value;
            }
            get
            {
                return _folderCreateTime;
            }
        }

        /// <summary>
        /// Folder编号
        /// </summary>
        /// <value>_folderId</value>
        /// <returns>_folderId</returns>
        public int FolderId
        {
            // FolderId has no flag, so an unset id and an assigned 0 can't be told apart here.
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
        /// <value>_folderModifyOperatorNotNull</value>
        /// <returns>_folderModifyOperatorNotNull</returns>
        public bool FolderModifyOperatorNotNull
        {
            // Once written, this flag is independent of FolderModifyOperator.
            set
            {
                _folderModifyOperatorNotNull = value;
            }
            get
            {
                return _folderModifyOperatorNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_folderModifyOperator</value>
        /// <returns>_folderModifyOperator</returns>
        public int FolderModifyOperator
        {
            set
            {
                _folderModifyOperatorNotNull = true;
                _folderModifyOperator = value;
            }
            get
            {
                return _folderModifyOperator;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_folderModifyTimeNotNull</value>
        /// <returns>_folderModifyTimeNotNull</returns>
        public bool FolderModifyTimeNotNull
        {
            // Only this setter or assigning FolderModifyTime changes the flag; reading never does.
            set
            {
                _folderModifyTimeNotNull = value;
            }
            get
            {
                return _folderModifyTimeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_folderModifyTime</value>
        /// <returns>_folderModifyTime</returns>
        public DateTime FolderModifyTime
        {
            // The stored DateTime keeps its Kind; no local or UTC conversion happens here.
            set
            {
                _folderModifyTimeNotNull = true;
                _folderModifyTime = value;
            }
            get
            {
                return _folderModifyTime;
            }
        }

        /// <summary>
        /// 编辑文件夹的名字
        /// </summary>
        /// <value>_folderName</value>
        /// <returns>_folderName</returns>
        public string FolderName
        {
            // Stored as given, with no length or character check.
            set
            {
                _folderName = value;
            }
            get
            {
                return _folderName;
            }
        }

        /// <summary>
        /// 文件夹路径，为了检索方便
        /// </summary>
        /// <value>_folderPath</value>
        /// <returns>_folderPath</returns>
        public string FolderPath
        {
            // FolderPath is not rebuilt when FolderName or FolderParentFolder change, so callers
            // keep them consistent themselves.
            set
            {
                _folderPath = value;
            }
            get
            {
                return _folderPath;
            }
        }

        /// <summary>
        /// 1
        /// <para>文件夹的文件大小 标记位</para>
        /// </summary>
        /// <value>_folderSizeNotNull</value>
        /// <returns>_folderSizeNotNull</returns>
        public bool FolderSizeNotNull
        {
            // Starts false, so a folder whose size was never assigned shows FolderSize 0 with this
            // flag false.
            set
            {
                _folderSizeNotNull = value;
            }
            get
            {
                return _folderSizeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 文件夹的文件大小
        /// </summary>
        /// <value>_folderSize</value>
        /// <returns>_folderSize</returns>
        public long FolderSize
        {
            // Held as long, so totals above int.MaxValue fit, and negative values are not
            // rejected. Nothing is summed here: whatever size the caller computes is what is
            // stored.
            set
            {
                _folderSizeNotNull = true;
                _folderSize = value;
            }
            get
            {
                return _folderSize;
            }
        }

        /// <summary>
        /// 1
        /// <para>父文件夹ID 标记位</para>
        /// </summary>
        /// <value>_folderParentFolderNotNull</value>
        /// <returns>_folderParentFolderNotNull</returns>
        public bool FolderParentFolderNotNull
        {
            // Setting this to false marks the folder as having no assigned parent while
            // FolderParentFolder keeps its last number.
            set
            {
                _folderParentFolderNotNull = value;
            }
            get
            {
                return _folderParentFolderNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 父文件夹ID
        /// </summary>
        /// <value>_folderParentFolder</value>
        /// <returns>_folderParentFolder</returns>
        public int FolderParentFolder
        {
            // Any int is accepted, including the folder's own FolderId; no check ties the two.
            set
            {
                _folderParentFolderNotNull = true;
                _folderParentFolder = value;
            }
            // Returns the stored id regardless of FolderParentFolderNotNull: 0 on a new instance,
            // otherwise the last id assigned.
            get
            {
                return _folderParentFolder;
            }
        }
        #endregion

        /// <summary>
        /// Cloneable
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, the NotNull flags included, so the copy reports
            // the same fields as set, and later writes to either object don't affect the other.
            // Callers cast the returned object to TrsFolderDataEntity.
            return this.MemberwiseClone();
        }
    }
}
