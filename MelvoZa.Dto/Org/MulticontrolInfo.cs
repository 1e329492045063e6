/*
 * A per-member setting keyed by organization type and client type, with a member id, a Title text
 * and an on/off flag; Description attributes give the display captions.
 */
using System;
using System.ComponentModel;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class MulticontrolInfo
    {
        //
        // 摘要:
        //     唯一标示符
        public int ID { get; set; }

        [Description("组织类型")]
        public OrganizationType OrgType { get; set; }
        [Description("客户端类型")]
        public AuthenticationClientType ClientType { get; set; }
        [Description("成员id")]
        public int ObjectId { get; set; }
        [Description("提示信息")]
        public string Title { get; set; }
        [Description("是否启用")]
        public bool IsOpen { get; set; }
    }
}
