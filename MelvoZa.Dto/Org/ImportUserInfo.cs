/*
 * Result of a user import, with a numeric state and a response message.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class ImportUserInfo
    {
        public ImportUserInfo()
        {
        }
        //
        // 摘要:
        //     消息结果 0表示成功 -1:导入出错
        public int state { get; set; }
        //
        // 摘要:
        //     响应信息
        public string message { get; set; }
    }
}
