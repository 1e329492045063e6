/*
 * Holds one row that pairs an int user id with an int folder id and a folder path string. It is a
 * plain mutable record of public properties over protected fields, marked serializable, and it can
 * be copied through Clone.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// AclFolderOfUserDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class AclFolderOfUserDataEntity : ICloneable
    {
        #region 默认构造函数
        public AclFolderOfUserDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _userId;
        /// <summary>
        /// 用户REF
        /// </summary>
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        protected int _folderId;
        /// <summary>
        /// 文件夹REF
        /// </summary>
        public int FolderId
        {
            get { return _folderId; }
            set { _folderId = value; }
        }

        protected string _folderPath;
        /// <summary>
        /// 文件夹路径(便于检索)
        /// </summary>
        public string FolderPath
        {
            get { return _folderPath; }
            set { _folderPath = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. With only ints and a string here, setting a
            // property on the copy leaves the source untouched.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
