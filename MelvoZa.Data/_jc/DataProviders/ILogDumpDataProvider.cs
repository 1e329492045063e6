/*
 * Declares create, read, update and delete storage for LogDumpModel records keyed by string id. A
 * paged search also reports a count through its out parameter.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data._jc.DataProviders
{
    public interface ILogDumpDataProvider
    {
        void Create(LogDumpModel model);
        void Delete(string id);
        void Update(LogDumpModel model);
        List<LogDumpModel> Select();
        LogDumpModel Select(string id);
        List<LogDumpModel> SelectPage(LogDumpSearchInfo logDumpSearchInfo, out int count);
    }
}
