namespace MelvoZa.Dto.Org
{
    using System;

    /// <summary>
    /// 用户职位信息
    /// </summary>	
    [Serializable]
    public class UserPositionInfo
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 职位ID
        /// </summary>
        public string PositionId { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 是否主职位
        /// </summary>
        public bool Main { get; set; }
    }

    /// <summary>
    /// 用户职位信息
    /// </summary>	
    [Serializable]
    public class UserPositionDto
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 职位ID
        /// </summary>
        public string PositionId { get; set; }
        /// <summary>
        /// 是否主职位
        /// </summary>
        public bool Main { get; set; }
    }
}
