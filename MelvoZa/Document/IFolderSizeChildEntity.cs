/*
 * Holds child folder and file counts, without the folder size.
 */
namespace MelvoZa.Document
{
    public interface IFolderSizeChildEntity
    {
        int ChildFolders { get; set; }

        int ChildFiles { get; set; }

    }
}
