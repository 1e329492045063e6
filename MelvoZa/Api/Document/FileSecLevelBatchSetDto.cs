/*
 * Carries one folder ID and a list of per-file security-level assignments for a batch update.
 */
using System.Collections.Generic;

namespace MelvoZa.Api.Document
{
    public class FileSecLevelBatchSetDto
    {
        public int FolderId { get; set; }
        public List<FileSecLevelSetDto> FileSecLevels { get; set; }
    }

}
