/*
 * Response envelope holding a status code, an untyped payload and a message.
 */
using System;

namespace MelvoZa.Encryption
{
    /// <summary>
    /// 响应结果
    /// </summary>
    public class EncryptResponseResult
    {

        public EncryptResponseResult()
        {
            
        }

        public EncryptResponseResult(int reCode)
            : this()
        {
            code = reCode;
        }
        /// <summary>
        /// Chains to the one-code constructor, which chains to the empty one; no constructor sets
        /// message, so it stays null until assigned.
        /// </summary>
        public EncryptResponseResult(int reCode, Object model)
            : this(reCode)
        {
            data = model;
        }


        /// <summary>
        /// 响应状态码
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 响应内容
        /// </summary>
        public object data { get; set; }

        /// <summary>
        /// 响应信息
        /// </summary>
        public string message { get; set; }
    }
}
