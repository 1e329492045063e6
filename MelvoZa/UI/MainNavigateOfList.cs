/*
 * List view of a navigation item. It has the same fields as the add input, but a string NavId
 * replaces the token and there are no constructor defaults, so a fresh instance has Nav and Type 0
 * and IsShow false.
 */
using System;

namespace MelvoZa.UI
{
    [Serializable]
    public class MainNavigateOfList
    {
        public string NavId { get; set; }
        public string Hash { get; set; }

        public string Route { get; set; }

        public string ModuleId { get; set; }

        public int Nav { get; set; }

        public string Icon { get; set; }

        public bool Active { get; set; }

        public bool IsShow { get; set; }

        public string ZhCn { get; set; }

        public string ZhTw { get; set; }

        public string En { get; set; }

        public string Jp { get; set; }

        public string Remark { get; set; }

        public int Sort { get; set; }

        public bool IsSystem { get; set; }

        public int Type { get; set; }

        public string Setting { get; set; }
    }
}
