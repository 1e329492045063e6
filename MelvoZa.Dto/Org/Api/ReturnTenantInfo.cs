/*
 * Wraps one tenant record together with a boolean flag reporting the status.
 */
using System;
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回单位
    /// </summary>
    public class ReturnTenantInfo
    {
        public TenantInfo tenantInfo { get; set; }

        public Boolean statusbool { get; set; }
    }
}
