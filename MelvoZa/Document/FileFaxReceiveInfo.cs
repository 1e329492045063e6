/*
 * Serializable record of a fax received for one file: the sender's number, the extension that took
 * it and the channel number.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 传真接收状态
    /// </summary>
    [Serializable]
    public class FileFaxReceiveInfo
    {
        public int FileId { get; set; }
        public string SenderFaxNumber { get; set; }
        public string ReceiveExtNumber { get; set; }
        public int ReceiveFaxChannel { get; set; }
    }
}
