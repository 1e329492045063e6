using System;

namespace MelvoZa.UI
{
    /// <summary>
    /// 导航栏内容
    /// </summary>
    [Serializable]
    public class IInfobarentityData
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
        /// 数据库实体名称
        /// </summary>
        public string Entityname { get; set; }
    }
}
