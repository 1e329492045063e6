/*
 * Links functions and members. MemberFunctionInfo stores one member's permission value on a
 * function, with Description attributes as display captions. MemberFunctionExtInfo holds only a
 * function name. FunctionMemberInfo lists a member with its name and type.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class MemberFunctionInfo
    {
        // 摘要:
        //     唯一标示符
        public int ID { get; set; }
        //
        // 摘要:
        //     模块代号
        [System.ComponentModel.Description("模块")]
        public string FunctionId { get; set; }
        //
        // 摘要:
        //     成员ID
        [System.ComponentModel.Description("成员ID")]
        public string MemberId { get; set; }
        //
        // 摘要:
        //     成员类型(用户、组、角色、职位)
        [System.ComponentModel.Description("成员类型")]
        public MemberType MemberType { get; set; }
        //
        // 摘要:
        //     成员名称
        [System.ComponentModel.Description("成员名称")]
        public string MemberName { get; set; }
        //
        // 摘要:
        //     权限值
        [System.ComponentModel.Description("权限值")]
        public FunctionPermission PermissionValue { get; set; }
    }

    [Serializable]
    public class MemberFunctionExtInfo
    {
        /// <summary>
        /// 模块名称
        /// </summary>
        public string FunctionName { get; set; }
    }

    [Serializable]
    public class FunctionMemberInfo
    {

        public string MemberId { get; set; }

        /// <summary>
        /// This is a plain int, not the MemberType enum that MemberFunctionInfo uses.
        /// </summary>
        public int MemberType { get; set; }


        public string MemberName { get; set; }
    }
}
