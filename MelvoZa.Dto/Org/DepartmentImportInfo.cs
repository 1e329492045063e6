namespace MelvoZa.Dto.Org
{
    using System;

    /// <summary>
    /// 部门导入信息实体
    /// </summary>
    [Serializable]
    public class DepartmentImportInfo : DepartmentExportInfo
    {
        /// <summary>
		/// 错误消息
		/// </summary>
        public string Message { get; set; }

        /// <summary>
		/// 导入结果
		/// </summary>
        public ImportExportResult Result { get; set; }
    }
}
