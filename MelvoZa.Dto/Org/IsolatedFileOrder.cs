namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 与隔离文件相关的排序方式
    /// </summary>
	public enum IsolatedFileOrder
	{
        /// <summary>
        /// 按添加顺序排序。
        /// </summary>
        Default = 0,

        /// <summary>
        /// 按文件名排序
        /// </summary>
        FileName = 1,

        /// <summary>
        /// 按文件夹路径计算
        /// </summary>
        FolderPath = 2,

        /// <summary>
        /// 按文件的上传时间排序
        /// </summary>
        UploadTime = 3,

        /// <summary>
        /// 按文件的隔离时间排序
        /// </summary>
        IsolateTime = 4,

        /// <summary>
        /// 按隔离文件的隔离原因排序
        /// </summary>
        Reason = 5
	}

}
