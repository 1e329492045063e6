/*
 * Plain data holder pairing two settable string properties, DN and objGuid.
 */
using System.Xml.Serialization;

namespace MelvoZa.SyncServer.ADSync
{
    public class DnBases
    {
        public string DN { get; set; }
        public string objGuid { get; set; }
    }
}
