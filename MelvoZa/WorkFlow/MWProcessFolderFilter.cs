/*
 * A serializable filter entry that ties a workflow process id to a folder id and folder name. Its
 * CompareTo checks whether all three match.
 */
using System;

namespace MelvoZa.WorkFlow
{
    [Serializable]
    public class MWProcessFolderFilter : IComparable
    {
        protected string _processId;
        /// <summary>
        /// 当前流程索引
        /// </summary>
        public string ProcessId 
        {
            get { return _processId; }
            set { _processId = value; }
        }

        protected int _folderId;
        /// <summary>
        /// 文件目录ID
        /// </summary>
        public int FolderId
        {
            get { return _folderId; }
            set { _folderId = value; }
        }

        protected string _folderName;
        /// <summary>
        /// 文件目录
        /// </summary>
        public string FolderName 
        {
            get{return _folderName;}
            set{_folderName = value;}
        }

        /// <summary>
        /// 实体类对象的大小比较
        /// </summary>
        /// <param name="obj">要比较的实体</param>
        /// <returns>一般：0</returns>
        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for any other type, and a null obj fails when
            // FolderId is read.
            MWProcessFolderFilter tObj = (MWProcessFolderFilter)obj;
            if (tObj.FolderId == this.FolderId && tObj.ProcessId == this.ProcessId && tObj.FolderName == this.FolderName)
            {
                return 0;
            }
            // Any difference gives 1, never a negative value. The result only tells equal from not
            // equal and gives no ordering.
            return 1;
        }
    }
}
