/*
 * Log entry for one client update install: upgrade strategy, product type, account, IP address,
 * time, resulting version, remarks, and UpdateState, which is 0 on success and 1 on failure.
 */
using System;

namespace MelvoZa.Api.Document
{
        [Serializable]
        public class PriroRo2Installationlog
        {
            //ID
            public string Installid { get; set; }

            //升级策略ID
            public string Strategyid { get; set; }

            // 端产品类型，客户端/手机/平板
            public int ProductType { get; set; }

            //账号
            public string User_account { get; set; }

            //IP地址
            public string IpAddress { get; set; }

            // 操作时间
            public DateTime UpdateTime { get; set; }

            //0-更新成功 ,1-更新失败
            public int UpdateState { get; set; }

            //备注 
            public string Remarks { get; set; }
            //版本
            public string Version { get; set; }
        }
}
