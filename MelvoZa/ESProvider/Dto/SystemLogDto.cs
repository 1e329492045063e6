namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// 系统日志Dto
    /// </summary>
    public class SystemLogDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 操作模块
        /// </summary>
        public virtual string OperationModuel { get; set; }

        /// <summary>
        /// 操作模块父类
        /// </summary>
        public virtual string OperationModuelParent { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public virtual string OperationType { get; set; }

        /// <summary>
        /// 操作内容
        /// </summary>
        [Nest.Keyword]
        public virtual string OperationContent { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public virtual int OperatorId { get; set; }

        /// <summary>
        /// 操作账号
        /// </summary>
        public virtual string OperatorAccount { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public virtual string OperatorName { get; set; }

        /// <summary>
        /// 操作人部门id
        /// </summary>
        public virtual int OperatorDeptId { get; set; }

        /// <summary>
        /// 操作人部门名称
        /// </summary>
        public virtual string OperatorDeptName { get; set; }

        /// <summary>
        /// Ip地址
        /// </summary>
        public virtual string IP { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Nest.Date(Format = "yyyy-MM-dd HH:mm:ss")]
        public virtual string OperationTime { get; set; }
        
        /// <summary>
        /// 操作结果 0 失败 1成功
        /// </summary>
        public virtual int OptResult { get; set; }
    }
}
