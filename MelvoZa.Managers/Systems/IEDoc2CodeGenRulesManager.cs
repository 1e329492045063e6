/*
 * Declares read, create, change and delete of code generation rules, each keyed by the pair of a
 * string codeTypeId and an int codeType, with the rules carried as a string.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2CodeGenRulesManager
    {
        int GetCodeGenRulesById(string codeTypeId, int codeType, out DmsCodeGenRulesDataEntity entity);
        int CreateCodeGenRules(string codeTypeId, int codeType, string codeRules);
        int ChangeCodeGenRules(string codeTypeId, int codeType, string codeRules);
        int DeleteCodeGenRulesById(string codeTypeId, int codeType);
    }
}
