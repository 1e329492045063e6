namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 表示管理组的类型
    /// </summary>
    public enum AdminGroupType
    {
        /// <summary>
        /// PDM管理员
        /// </summary>
        PdmAdmin = 0,
        /// <summary>
        /// 组织管理管理组
        /// </summary>
        OrgAdmin = 1,
        /// <summary>
        /// 门户管理管理组
        /// </summary>
        WCMAdmin = 2,
        /// <summary>
        /// 审计管理员
        /// </summary>
        Auditor = 3,
        /// <summary>
        /// 文档管理员
        /// </summary>
        DocAdmin = 4,
        /// <summary>
        /// 系统管理
        /// </summary>
        SysAdmin = 5
    }
}
