/*
 * Serializable input for creating a function node, with its parent link, menu settings and a name
 * per language in the func_name_* fields.
 */
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 功能节点创建信息
    /// </summary>
    [Serializable]
    public class FunctionCreateInfo
    {
        public string ID { get; set; }

        public string ParentId { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        public string IconClass { get; set; }

        public int Sort { get; set; }

        public bool Target { get; set; }

        public string Command { get; set; }

        /// <summary>
        /// isEnabled and isSystem are integer flags rather than bools, the same as in FunctionInfo.
        /// </summary>
        public int isEnabled { get; set; }

        public int isSystem { get; set; }

        public string func_name_cn { get; set; }

        public string func_name_en { get; set; }

        public string func_name_tw { get; set; }

        public string func_name_ja { get; set; }
    }
}
