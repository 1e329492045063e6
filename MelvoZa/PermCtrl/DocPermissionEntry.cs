using System;

namespace MelvoZa.PermCtrl
{
    public partial class DocPermissionEntry
    {
        /// <summary>
        /// Sets only the given fields; the original values, category, attachment, audit and State
        /// fields keep their defaults.
        /// </summary>
        public DocPermissionEntry(int entryId, int memberType, int memberId, string memberName, int permission, int permFolders, int permFiles, DateTime startTime, DateTime expiredTime)
        {
            EntryId = entryId;
            MemberType = memberType;
            MemberId = memberId;
            MemberName = memberName;
            Permission = permission;
            PermFolders = permFolders;
            PermFiles = permFiles;
            StartTime = startTime;
            ExpiredTime = expiredTime;
        }
    }
}
