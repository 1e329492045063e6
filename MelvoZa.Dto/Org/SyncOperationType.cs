namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Values run from 1 to 41 without gaps and are grouped by area; append new kinds at the end so
    /// existing numbers keep their meaning.
    /// </summary>
    [System.Serializable]
    public enum SyncOperationType
    {
        // Org
        /// <summary>
        /// 用户同步--Start--
        /// </summary>
        AddUser = 1,
        /// <summary>
        /// 全量增加
        /// </summary>
        AddUserAll = 2,
        /// <summary>
        /// 用户离职
        /// </summary>
        Logoff = 3,
        /// <summary>
        /// 用户更改
        /// </summary>
        ModifyUser = 4,
        /// <summary>
        /// 用户锁定
        /// </summary>
        LockUser = 5,
        /// <summary>
        /// 用户解锁
        /// </summary>
        UnlockUser = 6,
        /// <summary>
        /// 用户激活
        /// </summary>
        ActivateUser = 7,
        /// <summary>
        /// 重置密码
        /// </summary>
        ResetPassword = 8,
        /// <summary>
        /// 更改头像
        /// </summary>
        Avatar = 9,
        /// <summary>
        /// 新建部门
        /// </summary>
        AddDeparment = 10,
        /// <summary>
        /// 删除部门
        /// </summary>
        DeleteDeparment = 11,
        /// <summary>
        /// 更改部门
        /// </summary>
        ModifyDeparment = 12,
        /// <summary>
        /// 新建职务
        /// </summary>
        AddPosition = 13,
        /// <summary>
        /// 删除职务
        /// </summary>
        DeletePosition = 14,
        /// <summary>
        /// 修改职务
        /// </summary>
        ModifyPosition = 15,
        /// <summary>
        /// 增加领导职务
        /// </summary>
        AddLeaderPosition = 16,
        /// <summary>
        /// 删除领导职务
        /// </summary>
        RemoveLeaderPosition = 17,
        /// <summary>
        /// 增加成员至职务
        /// </summary>
        AddUserToPosition = 18,
        /// <summary>
        /// 全量增加成员至职务
        /// </summary>
        AddUserToPositionAll = 19,
        /// <summary>
        /// 从职务移除成员
        /// </summary>
        RemoveUserFromPosition = 20,
        /// <summary>
        /// 新增群组
        /// </summary>
        AddGroup = 21,
        /// <summary>
        /// 全量新增群组
        /// </summary>
        AddGroupAll = 22,
        /// <summary>
        /// 删除群组
        /// </summary>
        DeleteGroup = 23,
        /// <summary>
        /// 修改群组
        /// </summary>
        ModifyGroup = 24,
        /// <summary>
        /// 增加成员至群组
        /// </summary>
        AddMemberToGroups = 25,
        /// <summary>
        /// 从群组删除成员
        /// </summary>
        RemoveMemberFromGroup = 26,
        /// <summary>
        /// Policy changes rather than org objects: 27 is the password policy, 28 the sign-in
        /// policy.
        /// </summary>
        ModifyPasswordStrategy = 27,
        ModifyLoginStrategy = 28,
        /// <summary>
        /// Session events: 29 is sign-in, 30 is sign-out.
        /// </summary>
        SignIn = 29,
        SignOut = 30,
        // 权限控制
        AttachedToken = 31,
        /// <summary>
        /// Permission-control entries continue from AttachedToken at 31 through 34.
        /// </summary>
        SessionDuration = 32,
        SetMemberFunction = 33,
        DeleteMemberFunction = 34,
        //元数据
        MetadataCreated = 35,
        /// <summary>
        /// Metadata lifecycle: 35 created, 36 changed, 37 deleted.
        /// </summary>
        MetadataChanged = 36,
        MetadataDeleted = 37,
        //功能模块
        AddFunction = 38,
        /// <summary>
        /// Function module lifecycle: 38 added, 39 updated, 40 deleted.
        /// </summary>
        UpdateFunction = 39,
        DeleteFunction = 40,
        //清除缓存
        DeletePermCtrlCache = 41,
    }
}
