/*
 * Links one shared entry, by type, id and name, to its share and folder ids.
 */
using System;

namespace MelvoZa.Share
{
    [Serializable]
    public class PriroRo2ShareDoc
    {
        public int ShareId { get; set; }

        public int EntryType { get; set; }

        public int EntryId { get; set; }

        public string EntryName { get; set; }

        public int FolderId { get; set; }
    }
}
