/*
 * Declares a single read that passes the language entries back through an out list.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2LanguageManager
    {
        int GetLanguageList(out List<DmsLanguageDataEntity> languageDataEntites);
    }
}
