/*
 * Groups the files in one transfer with the ferry settings for it. FileFexInfo names the files by
 * id and by name, and FerryInfo carries the target domain, ferry, permission and operator.
 */
using System.Collections.Generic;

namespace MelvoZa.Document
{
    public class FexAgentInfo
    {
        /// <summary>
        /// 文件场横
        /// </summary>
        public FileFexInfo fileFexInfo { get; set; }
        public FerryInfo ferryInfo { get; set; }
    }

    public class FileFexInfo
    {
        public List<int> fileIds { get; set; }
        public List<string> fileNames { get; set; }
    }

    public class FerryInfo
    {
        public string ferryDomainId { get; set; }
        public string ferryDomainName { get; set; }
        public int ferryType { get; set; }
        /// <summary>
        /// ferryName and ferryId are separate lists. Nothing here keeps them the same length or
        /// pairs their entries by index.
        /// </summary>
        public List<string> ferryName { get; set; }
        public List<string> ferryId { get; set; }
        public int permId { get; set; }
        public string permName { get; set; }
        public string operatorAccount { get; set; }
        public string operatorName { get; set; }
        public int operatorId { get; set; }
    }
}
