namespace MelvoZa.WorkFlow
{
    /// <summary>
    /// 工作流程模型
    /// </summary>
    public class ActReProcdef
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Process_ID { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public string Process_Category { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public int Process_Version { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Process_Name { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Process_Key { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Process_State { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Process_Descript { get; set; }
    }
}
