using System.Collections.Generic;

namespace MelvoZa.SyncApi.Model {
    /// <summary>
    /// 左树实体
    /// </summary>
    [System.Serializable()]
    public class SelectModel {
        /// <summary>
        /// 职务ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 是否展开
        /// </summary>
        public bool open { get; set; }

        /// <summary>
        /// 是否勾选
        /// </summary>
        public bool @checked { get; set; }

        /// <summary>
        /// LDAPDN
        /// </summary>
        public string dn { get; set; }

        /// <summary>
        /// 父级
        /// </summary>
        public string pId { get; set; }

        /// <summary>
        /// A public field, not a property, which Newtonsoft.Json still serializes; it starts empty,
        /// so AddChildren never meets null.
        /// </summary>
        public List<SelectModel> children = new List<SelectModel>();

        /// <summary>
        /// 添加下级节点（业务绑定的模型保持与客户端控件的结构一致）
        /// </summary>
        /// <param name="select">下级节点</param>
        public virtual void AddChildren(SelectModel select) {
            this.children.Add(select);
        }
    }
}
