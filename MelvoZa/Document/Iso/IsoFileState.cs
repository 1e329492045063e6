/*
 * Serializable record pairing a file id with the number of its latest change, such as 1, 2 or 3.
 */
#region Using directives
using System;
using System.Xml.Serialization;
using MelvoZa.Data.DataProviders;
#endregion
namespace MelvoZa.Document.Iso
{
    /// <summary>
    /// 文件对应的变更次数
    /// </summary>
    [Serializable]
    public class IsoFileState
    {
        /// <summary>
        /// The constructor is empty, so both properties start at 0 until a caller sets them.
        /// </summary>
        public IsoFileState()
		{
		}

        /// <summary>
        /// 告知单Id
        /// </summary>
		public int FileId { get; set; }

        /// <summary>
        /// 文件最近一次变更编号 1, 2, 3
        /// </summary>
        public Int32 IsoState { get; set; }
    }
}
