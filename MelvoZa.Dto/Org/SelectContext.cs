using System;

namespace MelvoZa.Dto.Org
{
	/// <summary>
	/// 等差抽样查询请求
	/// </summary>
	[Serializable]
	public class SelectContext
	{
		/// <summary>
		/// 构造
		/// </summary>
		public SelectContext()
		{
			// A new request defaults to sampling, ascending.
			Type = AggereateType.Sampling;
            // The time range, DepartmentId and isTrue have no defaults and must be set by the
            // caller.
            Asc = true;
		}

		/// <summary>
		/// 查询类型
		/// </summary>
		public AggereateType Type { get; set; }

		/// <summary>
		/// 开始时间
		/// </summary>
		public DateTime BeginDateTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// 是否顺序
        /// </summary>
        public bool Asc { get; set; }

		/// <summary>
		/// 部门标识数组，0表示查全部
		/// </summary>
		public string[] DepartmentId { get; set; }
		
		/// <summary>
		/// 数据状态
		/// </summary>
		public LoginStatus isTrue { get; set; }
	}
}
