/*
 * Pairs a user with the positions that user held. Each position carries user and position ids, a
 * main-position flag and a department name.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class LogoffUserInfo
    {
        public UserInfo User { get; set; }
        public IList<LogoffUserPositionInfo> Position { get; set; }
    }

    [Serializable]
    public class LogoffUserPositionInfo : PositionInfo
    {
        public string UserId { get; set; }

        public string PostionId { get; set; }

        public bool Main { get; set; }

        public string DepartmentName { get; set; }
    }
}
