namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 用户查询过滤条件
    /// </summary>
    [System.Serializable]
    public class UserFilterInfo
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 账号或名称
        /// </summary>
        public string AccountOrName { get; set; }

        /// <summary>
        /// 机构Id
        /// </summary>
        public string OrganizationId { get; set; }

        /// <summary>
        /// 机构类型
        /// </summary>
        public OrganizationType OrganizationType { get; set; }
        /// <summary>
        /// 是否递归子机构成员
        /// </summary>
        public bool Recursive { get; set; }
    }
}
