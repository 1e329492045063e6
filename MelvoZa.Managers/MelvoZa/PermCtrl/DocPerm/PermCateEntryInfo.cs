/*
 * Serializable set of int fields: a category id, entry type, and permission values per object
 * kind.
 */
using System;

namespace MelvoZa.PermCtrl.DocPerm
{
    [Serializable]
    public class PermCateEntryInfo
    {
        public int CateEntryType;
        public int CatePerm;
        public int CatePermFolders;
        public int CatePermFiles;
        public int CatePermFileVers;
        public int CateId;
        public int CatePermFileAttachs;

    }
}
