namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// 组织机构日志Dto
    /// </summary>
    public class OrgLogDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public virtual int OperationType { get; set; }

        /// <summary>
        /// 操作内容
        /// </summary>
        [Nest.Keyword]
        public virtual string OperationContent { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Nest.Date(Format ="yyyy-MM-dd HH:mm:ss")]
        public virtual string OperationTime { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public virtual string OperatorId { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public virtual string OperatorName { get; set; }

        /// <summary>
        /// Ip地址
        /// </summary>
        public virtual string IP { get; set; }

        /// <summary>
        /// 账号名称
        /// </summary>
        public virtual string Account { get; set; }

        /// <summary>
        /// 操作结果 0 失败 1成功
        /// </summary>
        public virtual int OptResult { get; set; }
    }
}
