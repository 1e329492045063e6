namespace MelvoZa
{
    /// <summary>
    /// Numbering starts at 1, so an unset ProductType holds 0, which matches no member. The values
    /// are explicit, so reordering members keeps stored numbers.
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// inDrive线下版-桌面版平台
        /// </summary>
        InDrive =1,
        /// <summary>
        /// priroro2文档及知识管理系统
        /// </summary>
        melvoza=2,
        /// <summary>
        /// 企业数据容灾备份
        /// </summary>
        UDC=3,
        /// <summary>
        /// 非结构化数据共享平台
        /// </summary>
        FEX=4,
        /// <summary>
        /// 电子文档管理（GB/T 2008）
        /// </summary>
        EDRMS=5,
        /// <summary>
        /// ISO系统(即电子文档管理)（GB/T 2012）
        /// </summary>
        ISO=6,
        /// <summary>
        /// 企业档案管理系统（DA/T 48-2009）
        /// </summary>
        ERMS=7,
        /// <summary>
        /// 企业知识管理系统
        /// </summary>
        KM=8,
        /// <summary>
        /// 一体文档生成系统
        /// </summary>
        InWriter=9,
        /// <summary>
        /// 多端文档预览系统
        /// </summary>
        InSight=10
    }
}
