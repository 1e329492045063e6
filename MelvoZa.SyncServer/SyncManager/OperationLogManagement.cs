/*
 * Each public handler turns one organisation change into a single call to Write. The handler picks
 * the operation type and the source name: an account, a department or position name, or a
 * comma-joined account list. It also builds a text that puts a fixed prefix before that name.
 * Write looks up the operating user and builds one parameterised insert from the quoted table and
 * field names that TABLE_log_operation supplies. It runs the insert in a session of its own. The
 * handlers share no state and may be called in any order.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Dto.Org;
using MelvoZa.Package.Log;
using NHibernate;

namespace MelvoZa.SyncManager
{
    /// <summary>
    /// Records each organisation change of a sync in the document server's operation log
    /// (log_operation, the table of LogOperationDataEntity): the operating user, the kind as a
    /// SyncOperationType, the changed object's name and a text. The table belongs to the document
    /// server; a failed write goes to the program log and does not stop the sync.
    /// </summary>
    public class OperationLogManagement
    {
        public void OnUserCreated(string operationUserId, UserCreateInfo createInfo)
        {
            Write(operationUserId, SyncOperationType.AddUser, createInfo.Account, "新增用户:" + createInfo.Name);
        }

        public void OnUserModifyed(string operationUserId, UserInfo user)
        {
            Write(operationUserId, SyncOperationType.ModifyUser, user.Account, "修改用户:" + user.Name);
        }

        /// <summary>
        /// The accounts are comma-joined for both the source name and the text, e.g. [a, b] gives
        /// "a,b". A null list throws here, before Write and its catch are reached.
        /// </summary>
        public void OnUserLogoffed(string operationUserId, List<string> accounts)
        {
            Write(operationUserId, SyncOperationType.Logoff, string.Join(",", accounts), "注销用户:" + string.Join(",", accounts));
        }

        /// <summary>
        /// Only Actived maps to ActivateUser; every other status is logged as Logoff. The text
        /// still names the actual status, e.g. "用户状态:Actived:a,b".
        /// </summary>
        public void OnUserStatusChanged(string operationUserId, List<string> accounts, UserStatus status)
        {
            Write(operationUserId, status == UserStatus.Actived ? SyncOperationType.ActivateUser : SyncOperationType.Logoff, string.Join(",", accounts), "用户状态:" + status + ":" + string.Join(",", accounts));
        }

        /// <summary>
        /// The position named in the text is the user's MainPositionName at call time, as held by
        /// the UserInfo passed in.
        /// </summary>
        public void UserPositionManager_Deleted(string operationUserId, UserInfo user)
        {
            Write(operationUserId, SyncOperationType.RemoveUserFromPosition, user.Account, "用户:" + user.Name + "移除职位:" + user.MainPositionName);
        }

        public void DepartmentManager_Created(string operationUserId, DepartmentCreateInfo createInfo)
        {
            Write(operationUserId, SyncOperationType.AddDeparment, createInfo.Name, "新增部门:" + createInfo.Name);
        }

        public void Department_Modifyed(string operationUserId, string name)
        {
            Write(operationUserId, SyncOperationType.ModifyDeparment, name, "修改部门:" + name);
        }

        public void DepartmentManager_Deleted(string operationUserId, string name)
        {
            Write(operationUserId, SyncOperationType.DeleteDeparment, name, "删除部门:" + name);
        }

        public void PositionManager_Created(string operationUserId, PositionCreateInfo createInfo)
        {
            Write(operationUserId, SyncOperationType.AddPosition, createInfo.Name, "新增职位:" + createInfo.Name);
        }

        public void Position_Modifyed(string operationUserId, string name)
        {
            Write(operationUserId, SyncOperationType.ModifyPosition, name, "修改职位:" + name);
        }

        public void PositionManager_Deleted(string operationUserId, string name)
        {
            Write(operationUserId, SyncOperationType.DeletePosition, name, "删除职位:" + name);
        }

        private void Write(string operationUserId, SyncOperationType type, string sourceName, string content)
        {
            try
            {
                // If this lookup yields null, the row is still written, with user id 0 and an
                // empty name, rather than skipped.
                var user = DataProviderManager.Instance.UserDataProvider.GetUserById(operationUserId);
                var t = DataProviderManager.Instance.TABLE_log_operation;
                // The table and field names come already quoted from the table description. All
                // values are bound as named parameters except opt_result, which is written as the
                // fixed 1.
                string sql = "insert into " + t.TABLE_NAME_QUOTED + " (" + t.FIELD_opt_type_QUOTED + "," + t.FIELD_opt_time_QUOTED + "," + t.FIELD_user_id_QUOTED + ","
                    + t.FIELD_user_realName_QUOTED + "," + t.FIELD_opt_result_QUOTED + "," + t.FIELD_opt_sourceName_QUOTED + "," + t.FIELD_opt_content_QUOTED
                    + ") values (:optType, :optTime, :userId, :userName, 1, :sourceName, :content)";
                // A new session is opened for each entry and disposed right after the one plain
                // SQL insert.
                using (ISession session = new DataAccessor().OpenSession())
                {
                    session.CreateSQLQuery(sql)
                        .SetParameter("optType", (int)type)
                        .SetParameter("optTime", DateTime.Now)
                        .SetParameter("userId", user?.IdentityId ?? 0)
                        .SetParameter("userName", user?.Name ?? "")
                        .SetParameter("sourceName", sourceName ?? "")
                        .SetParameter("content", content)
                        .ExecuteUpdate();
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try ends here, including the user lookup and opening the
                // session. It is logged with the type and the text and then dropped, so the caller
                // never sees it.
                LogManager.Error("OperationLogManagement", type + "|" + content + "|" + ex.Message);
            }
        }
    }
}
