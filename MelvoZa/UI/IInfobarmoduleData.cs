using System;

namespace MelvoZa.UI
{
    /// <summary>
    /// Links a module name to an IInfobar row through Infobarid.
    /// </summary>
    [Serializable]
    public class IInfobarmoduleData
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 外键 IInfobar
        /// </summary>
        public int Infobarid { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        public int Isshow { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string Mouldyname { get; set; }
    }
}
