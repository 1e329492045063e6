using System.Collections.Generic;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Tree node built for the client control; member names are kept lower case to match that
    /// control.
    /// </summary>
    [System.Serializable()]
	public class SelectDeptModel
	{


		/// <summary>
		/// 编码
		/// </summary>
		public string id { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public string title { get; set; }
		/// <summary>
		/// 父节点
		/// </summary>
		public string parentId { get; set; }
		/// <summary>
		/// 是否是叶子节点
		/// </summary>
		public bool last { get; set; } = true;
		/// <summary>
		/// 级别
		/// </summary>
		public string level { get; set; } = "1";
		/// <summary>
		/// Left null unless assigned.
		/// </summary>
		public CheckArr checkArr { get; set; }
		/// <summary>
		/// 下级节点
		/// </summary>
		public List<SelectDeptModel> children = new List<SelectDeptModel>();

		/// <summary>
		/// 添加下级节点（业务绑定的模型保持与客户端控件的结构一致）
		/// </summary>
		/// <param name="select">下级节点</param>
		public virtual void AddChildren(SelectDeptModel select)
		{
			this.children.Add(select);
		}
	}
    [System.Serializable()]
    public class CheckArr
	{
		public string type { get; set; }
		/// <summary>
		/// The @ prefix lets the C# keyword serve as a property name; the JSON key is "checked".
		/// </summary>
		public string @checked { get; set; }
	}
}
