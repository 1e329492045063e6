/*
 * Holds IP security domains, a search request for them and an IP-to-number helper. StartValue,
 * EndValue and secdLongIp share one routine: replace each '*' with '0', split on commas, pass each
 * non-empty piece to Utility.IPLong and add the results. The getters write the replaced text back
 * into the property, so reading a value changes the stored string. StartEndTime gives a search its
 * default window, and FileSecurityPermInfo is a plain field record.
 */
using System;

namespace MelvoZa.Security
{
    [Serializable]
    public class SecurityDomainModel
    {
        public virtual string DomainId { get; set; }

        public virtual string DomainName { get; set; }

        public virtual string StartIp { get; set; }

        public virtual long StartValue
        {
            get
            {
                this.StartIp = this.StartIp.Replace("*", "0");
                var arr = this.StartIp.Split(',');
                long num = 0;
                for (int i = 0; i < arr.Length; i++)
                {
                    if (!string.IsNullOrEmpty(arr[i]))
                    {
                        // Several addresses are summed rather than kept apart, so 'a,b' gives
                        // IPLong(a) + IPLong(b); an empty string or ',,' gives 0.
                        num = num + MelvoZa.Security.Utility.IPLong(arr[i]);
                    }
                }
                return num;
            }
        }

        public virtual string EndIp { get; set; }

        public virtual long EndValue
        {
            get
            {
                // A null EndIp or StartIp is left as null and counted as empty.
                if (this.EndIp != null)
                {
                    this.EndIp = this.EndIp.Replace("*", "0");
                }
                var arr = (this.EndIp ?? string.Empty).Split(',');
                long num = 0;
                for (int i = 0; i < arr.Length; i++)
                {
                    if (!string.IsNullOrEmpty(arr[i]))
                    {
                        num = num + MelvoZa.Security.Utility.IPLong(arr[i]);
                    }
                }
                if (this.StartIp != null)
                {
                    this.StartIp = this.StartIp.Replace("*", "0");
                }
                var arrStart = (this.StartIp ?? string.Empty).Split(',');
                long startnum = 0;
                for (int i = 0; i < arrStart.Length; i++)
                {
                    if (!string.IsNullOrEmpty(arrStart[i]))
                    {
                        startnum = startnum + MelvoZa.Security.Utility.IPLong(arrStart[i]);
                    }
                }
                if (!string.IsNullOrEmpty(this.EndIp))
                {
                    return num;
                }
                else
                {
                    if (string.IsNullOrEmpty(this.StartIp))
                    {
                        return 0;
                    }
                    else
                    {
                        return startnum;
                    }
                }
            }
        }

        public virtual string Remark { get; set; }

        public virtual int CreatorId { get; set; }

        public virtual DateTime CreateTime { get; set; }

    }

    public class SecurityDomainModelDto : SecurityDomainModel
    {
        public virtual string Ip { get; set; }

    }

    public class SecurityDomainSearchBaseModel
    {
        public int pageNum { get; set; }
        public int pageSize { get; set; }
    }

    public class SecurityDomainSearchModel : SecurityDomainSearchBaseModel
    {
        public SecurityDomainSearchModel()
        {
            // A new search asks for page 1 with 20 rows and the widest possible time window.
            this.secdTime = new StartEndTime();
            this.pageNum = 1;
            this.pageSize = 20;
        }

        public string secdName { get; set; }
        public string secdIp { get; set; }
        public long secdLongIp
        {
            get
            {
                // secdIp must be set before this is read, because Replace is called on it
                // directly; the replaced text is stored back, as in StartValue.
                this.secdIp = this.secdIp.Replace("*", "0");
                var arr = this.secdIp.Split(',');
                long num = 0;
                for (int i = 0; i < arr.Length; i++)
                {
                    if (!string.IsNullOrEmpty(arr[i]))
                    {
                        num = num + MelvoZa.Security.Utility.IPLong(arr[i]);
                    }
                }
                return num;
            }
        }
        public StartEndTime secdTime { get; set; }

    }

    public class StartEndTime
    {
        public StartEndTime()
        {
            // start and end are the earliest and latest representable days, each cut to midnight.
            var _temp = DateTime.MinValue;
            this.start = _temp.Date;
            _temp = DateTime.MaxValue;
            this.end = _temp.Date;
        }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
    }

    public class Utility
    {
        #region 从EIP仓储网站服务的webconfig中转移实用方法IPLong
        public static long IPLong(string ip)
        {
            var num = 0d;
            if (!string.IsNullOrEmpty(ip))
            {
                var ips = ip.Split('.');

                for (int i = ips.Length - 1; i >= 0; i--)
                {

                    num += int.Parse(ips[i]) % 256 * Math.Pow(256, 3 - i);
                }
            }
            return (long)num;
        }
        #endregion
    }

    /// <summary>
    /// 文件权限DTo
    /// </summary>
    public class  FileSecurityPermInfo
    {
        public int entryType;
        public int entryId;
        public int memberType;
        public int memberId;
        public int permission;
        public DateTime startTime;
        public DateTime endTime; 
    }
}
