/*
 * Region record plus primary URL, as EncryptHelper.CurrentRegion deserializes it.
 */
using MelvoZa.Region;
using System;

namespace MelvoZa.Api.Encryption
{
    [Serializable]
    public class RegionInfo
    {
        public IEDoc2Region Region { get; set; }
        public string PrimaryUrl { get; set; }
    }
}
