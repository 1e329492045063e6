namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// A fixed icon entry: IconId is a constant string and IsActive is always true.
    /// </summary>
    public class IconInfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string IconId { get { return "vMEzKzkcCj1jXTRvGu3YeFRDtdngDyNZePlN9cDtUw2-UUKxUF31tEzwFLupfiJFisbRdByy3wQ"; } }

        /// <summary>
        /// 是否系统图标
        /// </summary>
        public bool IsSystem { get; set; }

        /// <summary>
        /// 图标地址
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get { return true; } }

        /// <summary>
        /// 修改日期
        /// </summary>
        public long? ModifiedTimestamp { get; set; }
    }
}
