/*
 * Holds login records per user and a per-department split into online and not-online lists. Also
 * defines an equality comparer that treats two records as equal when they fall on the same
 * calendar day.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class LoginstatisticsInfo
    {
        public string id { get; set; }
        public string userid { get; set; }
        public int loginStatus { get; set; }
        public DateTime loginDateTime { get; set; }
        public DateTime createTime { get; set; }
        public int countnum { get; set; }
    }

    [Serializable]
    public class LoginstatisticsList
    {
        public string departmentId = null;
        public string departmentNname = null;
        public List<LoginstatisticsInfo> onlinelist = null;
        public List<LoginstatisticsInfo> notonlinelist = null;
    }
    public class MyComparerLoginstatisticslist : IEqualityComparer<LoginstatisticsInfo>
    {
        public bool Equals(LoginstatisticsInfo x, LoginstatisticsInfo y)
        {
            // Only the date counts: records at 09:00 and 17:30 on the same day are equal, so
            // Distinct with this comparer keeps one record per day. x and y must not be null here.
            return x.loginDateTime.ToString("yyyy-MM-dd") == y.loginDateTime.ToString("yyyy-MM-dd");
        }

        public int GetHashCode(LoginstatisticsInfo obj)
        {
            if (obj != null)
            {
                return obj.loginDateTime.Date.GetHashCode();
            }
            else
            {
                LoginstatisticsInfo info = new LoginstatisticsInfo();
                return info.loginDateTime.Date.GetHashCode();
            }
        }
    }
}
