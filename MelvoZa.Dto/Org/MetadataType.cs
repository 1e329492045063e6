namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 表示元数据与组织的对象类型
    /// </summary>
    public enum MetadataType
    {

        /// <summary>
        /// 用户
        /// </summary>
        User = 0,

        /// <summary>
        /// 部门
        /// </summary>
        Department = 1,

        /// <summary>
        /// 职务
        /// </summary>
        Position = 2
    }
}
