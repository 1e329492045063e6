/*
 * Holds an avatar image as raw bytes together with its file extension.
 */
using System;
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回头像
    /// </summary>
    public class ReturnAvatar
    {
        public Byte[] avatar { get; set; }

        public string extension { get; set; }
    }
}
