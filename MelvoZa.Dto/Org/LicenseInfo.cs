/*
 * License terms: maximum users, whether simultaneous sign-in is allowed, the expiry time, and
 * whether verification succeeded.
 */
using System;
using MessagePack;
using Newtonsoft.Json;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class LicenseInfo
    {
        public int MaxUsers { get; set; }

        public bool AllowSimulSignIn { get; set; }

        public DateTime ExpiredTime { get; set; }

        public bool VerifiedOk { get; set; }
    }
}
