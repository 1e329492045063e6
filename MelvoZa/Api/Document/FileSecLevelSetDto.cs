/*
 * Pairs one file ID with the security level ID to assign to it.
 */
namespace MelvoZa.Api.Document
{
    public class FileSecLevelSetDto
    {
        public int FileId { get; set; }
        public int SecLevelId { get; set; }
    }

}
