/*
 * Carries one member's permission on a function. The constructor copies a MemberFunctionInfo in,
 * and MapMemberFunctionInfo builds one back out.
 */
using MelvoZa.Dto.Common;
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class MemberFunctionWebApiModel
    {
        public MemberFunctionWebApiModel()
        {

        }

        public MemberFunctionWebApiModel(MemberFunctionInfo info)
        {
            this.memberId = info.MemberId;
            this.memberName = info.MemberName;
            this.permValue = info.PermissionValue;
            this.memberType = info.MemberType;
            this.functionId = info.FunctionId;
        }

        public string functionId { get; set; }

        public string memberId { get; set; }

        public string memberName { get; set; }

        public MemberType memberType { get; set; }

        public FunctionPermission permValue { get; set; }

        /// <summary>
        /// functionId is not copied back, so the result's FunctionId keeps its default and callers
        /// must set it if they need it.
        /// </summary>
        public MemberFunctionInfo MapMemberFunctionInfo()
        {
            return new MemberFunctionInfo()
            {
                MemberId = this.memberId,
                MemberName = this.memberName,
                MemberType = this.memberType,
                PermissionValue = this.permValue,
            };
        }
    }
}
