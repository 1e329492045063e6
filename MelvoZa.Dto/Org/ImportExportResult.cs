namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 导入和导出结果
    /// </summary>
    public enum ImportExportResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        success = 0,

        /// <summary>
        /// 出现错误
        /// </summary>
        error = 1

    }
}
