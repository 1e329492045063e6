/*
 * Declares an empty configuration class with only a parameterless constructor.
 */
using System.Xml.Serialization;

namespace MelvoZa.SyncData
{
    public class SyncConfigManager
    {
        public SyncConfigManager() { }
    }
}
