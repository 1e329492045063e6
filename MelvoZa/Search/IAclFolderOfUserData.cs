/*
 * Serializable record pairing a user with one folder's id and path.
 */
using System;

namespace MelvoZa.Search
{
    [Serializable]
    public class IAclFolderOfUserData
    {
        public int UserId { get; set; }
        public int FolderId { get; set; }
        public string FolderPath { get; set; }
    }
}
