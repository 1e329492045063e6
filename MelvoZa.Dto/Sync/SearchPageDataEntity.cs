namespace MelvoZa.Dto.Sync
{
    /// <summary>
    /// 同步-搜索整站同步任务记录实体
    /// </summary>
    public class SearchPageDataEntity
    {
        /// <summary>
        /// 搜索框输入的字符串
        /// </summary>
        public string Search { get; set; }

        /// <summary>
        /// 排序(字段名)
        /// </summary>
        public string SortName { get; set; }

        /// <summary>
        /// True:升序 False:降序
        /// </summary>
        public bool IsSortAsc { get; set; }

        /// <summary>
        /// 当前页数
        /// </summary>
        public int PagrIndex { get; set; }

        /// <summary>
        /// 每页数量
        /// </summary>
        public int PagrSize { get; set; }

        /// <summary>
        /// 同步版本
        /// </summary>
        public int Versions { get; set; }

        /// <summary>
        /// 类型：0用户，1部门
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 0 组织 1 个人
        /// </summary>
        public int OrgType { get; set; }

        /// <summary>
        /// 操作方式（0：初始化、1：每小时增量、2：手动同步、3：每日零时同步）
        /// </summary>
        public int OperationType { get; set; }


    }
}
