/*
 * Describes one scan engine entry: a name, display names in four languages, a process name, an
 * enabled flag and an Engine code that defaults to 0.
 */
using System;

namespace MelvoZa.Api
{
    [Serializable]
    public class SecurityScanEngineItemConfig
    {
        public string Name { set; get; }
        public string Zh { set; get; }

        public string En { set; get; }

        public string Ja { set; get; }

        public string Tw { set; get; }

        public string ProcessName { set; get; }

        public bool Enable { set; get; }

        /// <summary>
        /// 专业版-1，联盟版-2
        /// </summary>
        public int Engine { set; get; } = 0;
    }
}
