/*
 * Holds an account and a name on top of the inherited ID fields, serialized by MessagePack with
 * property names as keys.
 */
using MessagePack;
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    [MessagePackObject(true)]
    public class BasicInfo : OrgBasicInfo
    {
        /// <summary>
        /// 帐号(登录账号，系统保留)
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
