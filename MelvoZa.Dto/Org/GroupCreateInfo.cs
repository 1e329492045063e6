/*
 * Serializable input for creating a group: its code, type, name, remark and an outside id.
 */
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 群组创建信息
    /// </summary>
    [Serializable]
    public class GroupCreateInfo
    {
        public string Code { get; set; }

        public GroupType GroupType { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }

        public string ThirdPartId { get; set; }
    }
}
