/*
 * Declares reads and edits for the variables of a workflow process, each addressed by ProcId; the
 * listing needs no token, while create, change and delete each take one.
 */
using System;
using System.Collections.Generic;
using MelvoZa.WorkFlow;

namespace MelvoZa.Services
{
    public interface IMWProcessManagement:IBaseManagement
    {
        /// <summary>
        /// 获取变量列表
        /// </summary>
        int GetPvarList(String ProcId, out List<IMWProcessVar> PvarList);
        /// <summary>
        /// 增加变量
        /// </summary>
        int CreateProcessVar(string token, String ProcId, String PvarId, String PvarName, String PvarDesc);
        /// <summary>
        /// 修改变量
        /// </summary>
        int ChangeProcessVar(string token, String ProcId, String PvarId, String PvarName, String PvarDesc);
        /// <summary>
        /// 删除变量
        /// </summary>
        int DeleteProcessVar(string token, String ProcId, String varId);
    }

}
