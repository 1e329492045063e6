/*
 * Defines a duplicate check for a sensitive word; autoId defaults to -1 when omitted.
 */
namespace MelvoZa.Data.DataProviders
{
    public interface IDmsSensitiveWordDataProvider
    {
        bool ExistsSameWord(string word,int autoId=-1);
    }
}
