using System;

namespace MelvoZa.Log
{
	/// <summary>
	/// 操作日志接口
	/// </summary>
	public interface ILogOperation
	{
		/// <summary>
		/// 操作类型
		/// </summary>
		int OptType { get; set; }

		/// <summary>
		/// 操作时间
		/// </summary>
		DateTime OptTime { get; set; }

		/// <summary>
		/// 操作用户ID
		/// </summary>
		int UserId { get; set; }

		/// <summary>
		/// 操作结果
		/// </summary>
		int OptResult { get; set; }

		/// <summary>
		/// 操作对象ID
		/// </summary>
		int OptSourceId { get; set; }

		/// <summary>
		/// 操作对象名称
		/// </summary>
		string OptSourceName { get; set; }

		/// <summary>
		/// 操作对象父级ID
		/// </summary>
		int OptSourceParentId { get; set; }

		/// <summary>
		/// 操作对象父级名称
		/// </summary>
		string OptSourceParentName { get; set; }

		/// <summary>
		/// 目标名称
		/// </summary>
		string OptDestName { get; set; }

		/// <summary>
		/// 操作内容
		/// </summary>
		string OptContent { get; set; }
		
		/// <summary>
		/// 操作对象ID
		/// </summary>
		int OptDestId { get; set; }

		/// <summary>
		/// 日志ID
		/// </summary>
		int OptId { get; set; }
		
		/// <summary>
		/// 操作实施者名称
		/// </summary>
		string UserRealName { get; set; }

		/// <summary>
		/// 用户IP
		/// </summary>
		string IP { get; set; }
		
		/// <summary>
		/// 权限分类名称
		/// </summary>
		string PermCateName { get; set; }
		
		/// <summary>
		/// 继承的权限分类名称
		/// </summary>
		string OrgPermCateName { get; set; }
		
		/// <summary>
		/// 父级路径名称
		/// </summary>
		string FolderPathName { get; set; }

		/// <summary>
		/// 部门名称
		/// </summary>
		string DeptName { get; set; }
	}
}
