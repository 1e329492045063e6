/*
 * Input for adding a main navigation item. It carries a token along with the route, hash, icon,
 * localized titles, sort order and settings.
 */
using System;

namespace MelvoZa.UI
{
    [Serializable]
    public class MainNavigateInfoOfAdd
    {
        public string token { get; set; }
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

        /// <summary>
        /// New items default to non-system, Nav 1, Type 1, inactive and shown. Every other field
        /// keeps its type default, so Sort is 0 and the strings are null.
        /// </summary>
        public MainNavigateInfoOfAdd()
        {
            IsSystem = false;
            Nav = 1;
            Type = 1;
            Active = false;
            IsShow = true;
        }
    }
}
