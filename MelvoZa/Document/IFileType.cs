namespace MelvoZa.Document
{
    /// <summary>
    /// 文件类型
    /// </summary>
    public interface IFileType
    {
        /// <summary>
        /// 文件的扩展名(小写字母、不带.)
        /// </summary>
        string ExtensionName { get; set; }

        /// <summary>
        /// Name of the icon type shown for this extension; it is matched against
        /// IIconType.IconTypeName.
        /// </summary>
        string IconType { get; set; }

        /// <summary>
        /// 是否是自定义的图标
        /// </summary>
        bool CustomIcon { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        string Remark { get; set; }

        /// <summary>
        /// 文件内容类型
        /// </summary>
        string ContentType { get; set; }


        /// <summary>
        /// 是否ActiveX直接编辑
        /// </summary>
        bool CanExtEdit { get; set; }

        /// <summary>
        /// 文件类型状态。
        /// </summary>
        FileTypeState State { get; set; }

        /// <summary>
        /// 是否允许本地预览
        /// </summary>
        bool CanLocalPreview { get; set; }
    }
}
