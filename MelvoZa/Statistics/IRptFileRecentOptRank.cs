/*
 * Read-write row for one operation on a file, carrying its date, rank and operation types, and the
 * acting user's id and real name.
 */
using System;

namespace MelvoZa.Statistics
{
    public interface IRptFileRecentOptRank
    {
        int Id { get; set; }
        DateTime OptDate { get; set; }
        int RankType { get; set; }
        int OptType { get; set; }
        int FileId { get; set; }
        string FileName { get; set; }
        int UserId { get; set; }
        string UserRealName { get; set; }
    }
}
