/*
 * Maintains the sensitive-word list: it reads every entry, adds, edits and deletes entries with
 * the acting operator's id, and checks whether a word already exists.
 */
using System.Collections.Generic;
using MelvoZa.Document;

namespace MelvoZa.Services
{
    public interface ISensitiveWordFilterManagement : IBaseManagement
    {
        IList<SensitiveWordInfo> GetKeywordList();
        void AddKeyword(SensitiveWordInfo entity, int operatorId);
        void EditKeyword(SensitiveWordInfo entity, int operatorId);
        void DeleteKeyword(int id, int operatorId);
        bool ExistsSameWord(string word, int autoId = -1);
    }
}
