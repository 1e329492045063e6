/*
 * Size and creation time of the physical file behind a stored version.
 */
using System;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 真实文件信息对象
    /// </summary>
    public class RealFileInfo
    {
        public long FileSize { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
