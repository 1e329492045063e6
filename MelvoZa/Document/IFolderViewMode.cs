/*
 * Pairs a string identifier with a name.
 */
namespace MelvoZa.Document
{
    public interface IFolderViewMode
    {
        /// <summary>
        /// A plain string, not System.Guid.
        /// </summary>
        string Guid { get; set; }
        string Name { get; set; }
    }
}
