/*
 * Declares get, set and delete of string resources keyed by name plus language code. It also
 * offers a separate system-string delete with the same key, and a lookup of entries by resource
 * name.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2StringResourceManager
    {
        int GetString(string name, string languageCode, out string value);
        int SetString(string name, string languageCode, string value);
        int DeleteString(string name, string languageCode);
        int DeleteSystemString(string name, string languageCode);
        int SelectSelectBySrName(string srName, out List<DmsStringResourceDataEntity> dmsStringResourceDataEntities);
    }
}
