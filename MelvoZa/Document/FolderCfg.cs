/*
 * Serializable configuration entry for one folder: its id, a configuration string and an integer
 * type. The doc comment calls the string JSON even though the property is named CfgXml.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件夹配置
    /// </summary>
    [Serializable]
    public class FolderCfg
    {
        /// <summary>
        /// 文件夹Id
        /// </summary>
        public int FolderId { get; set; }
        /// <summary>
        /// 配置Json
        /// </summary>
        public string CfgXml { get; set; }
        /// <summary>
        /// 配置类型
        /// </summary>
        public int CfgType { get; set; }

        /// <summary>
        /// Leaves FolderId and CfgType at 0 and CfgXml null, so properties can be assigned
        /// afterwards.
        /// </summary>
        public FolderCfg()
        {

        }
        /// <summary>
        /// Sets all three values at once, in the order folder id, configuration string, type.
        /// </summary>
        public FolderCfg(int folderId, string cfgXml, int cfgType)
        {
            this.FolderId = folderId;
            this.CfgXml = cfgXml;
            this.CfgType = cfgType;
        }
    }
}
