/*
 * Lets callers give an implementer a DataProviderFactoryBuilder; the interface offers no way to
 * read it back.
 */
namespace MelvoZa.Package.DataAccess
{
    public interface IDataProviderFactory
    {
        /// <summary>
        /// Write-only: an implementer must keep its own copy if it needs the builder later.
        /// </summary>
        DataProviderFactoryBuilder DataProviderFactoryBuilder { set; }
    }
}
