/*
 * Pairs a folder id with the GUID of a view mode. Both exposed properties read and write their
 * private fields with no checks, so FolderId is 0 and ViewModeGuid is null until set.
 */
namespace MelvoZa.Document
{
    /// <summary>
    /// 文件夹视图详情
    /// </summary>
    public class FolderView
    {
        private int _folderId;
        private string _viewModeGuid;
        private string _viewName;

        /// <summary>
        /// 文件夹Id
        /// </summary>
        public int FolderId
        {
            get
            {
                return _folderId;
            }
            set
            {
                _folderId = value;
            }
        }

        /// <summary>
        /// 视图Guid
        /// </summary>
        public string ViewModeGuid
        {
            get
            {
                return _viewModeGuid;
            }
            set
            {
                _viewModeGuid = value;
            }
        }
    }
}
