/*
 * Declares configuration item access by name: images read as a string or as bytes, an obsolete
 * value setter, an image setter, item deletion, a reset of all items, and a list of entries.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2InstanceConfigurationManager
    {
        int GetConfigImage(string name, out string image);
        int GetConfigImage(string name, out byte[] image);

        [System.Obsolete]
        int SetConfigValue(string name, string value);
        int SetConfigImage(string name, byte[] image);
        int ResetAllConfig();
        int DeleteConfigItem(string name);
        List<DmsInstanceCfgDataEntity> GetdmsInstanceCfgDataEntities();
    }
}
