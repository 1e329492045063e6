/*
 * Read-write row pairing a file's id and name with its operation count for a rank date, rank type
 * and operation type.
 */
using System;

namespace MelvoZa.Statistics
{
    public interface IRptFileOptRank
    {
        DateTime RankDate { get; set; }
        int RankType { get; set; }
        int OptType { get; set; }
        int FileId { get; set; }
        string FileName { get; set; }
        int OptCount { get; set; }
    }
}
