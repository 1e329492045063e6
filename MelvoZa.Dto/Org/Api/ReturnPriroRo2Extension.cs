/*
 * Response carrying a boolean status, an integer status and a check token string.
 */
using System;
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回验证码
    /// </summary>
    public class ReturnPriroRo2Extension
    {
        public bool statusBool { get; set; }

        public int status { get; set; }

        public String checkToken { get; set; }

    }
}
