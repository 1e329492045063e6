/*
 * Declares the contract for ISO records and their trains, train users, drafts and distributions,
 * plus release, sign-off and state calls. Train users and distributions are grouped by isoId, and
 * drafts by isoFileId. Most calls return an int and hand results back through out parameters,
 * though a few return bool or nothing. Paged lists take pageNum and pageSize and report
 * totalCount.
 */
using MelvoZa.Document.Iso;
using System;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    public interface IIsoManagement
    {
        int CreateIsoInfo(IsoInfo info, out int isoId);
        int IsoSetUser (int isoId);
        int GetIsoInfo(int isoId, out IsoInfo info);
        int GetIsoInfoList(out List<IsoInfo> info);
        /// <summary>
        /// Paged list filtered by file, operator, state and type.
        /// </summary>
        int GetIsoInfoList(int pageNum, int pageSize, out int totalCount, int fileId, int isoOperatId, int state, int type, out List<IsoInfo> info);
        int GetIsoInfoListByFileId(int fileId, out List<IsoInfo> info);

        /// <summary>
        /// Finds the ISO record tied to a workflow incident id, as GetPriroro2FileNameByIncidentId
        /// does for the file.
        /// </summary>
        int GetIsoInfoByIncidentId(string incidentId, out IsoInfo info);

        int GetIsoInfoListByIsoFileId(int isoFileId, out List<IsoInfo> info);

        int DeleteIsoInfo(int isoId);

        int UpdateIsoInfo(IsoInfo info);

        int CreateIsoTrain(IsoTrain info, out int trainId);

        int GetIsoTrain(int trainId, out IsoTrain info);

        int GetIsoTrainList(int isoId, out List<IsoTrain> info);

        int DeleteIsoTrain(int trainId);

        int UpdateIsoTrain(IsoTrain info);

        int CreateIsoTrainUser(IsoTrainUser info, out int trainUserId);
        int AddIsoTrainUserList(List<IsoTrainUser> list);

        int GetIsoTrainUser(int trainUserId, out IsoTrainUser info);
        /// <summary>
        /// Looks up a train user by ISO record, member id and member type instead of by
        /// trainUserId.
        /// </summary>
        int GetIsoTrainUser(int isoId, int memberId, int memberType, out IsoTrainUser info);
        /// <summary>
        /// Returns its answer as a bool rather than through an out parameter.
        /// </summary>
        bool ExitIsoTrainUser(int isoId, int userId, int state);

        int GetIsoTrainUserList(int isoId, int state, out List<IsoTrainUser> info);

        int GetIsoTrainUserList(int pageNum, int pageSize, out int totalCount, int isoId, int memberId, int state, out List<IsoTrainUser> info);

        int DeleteIsoTrainUser(int trainUserId);
        int DeleteIsoTrainUserAndIsoId(int trainUserId,int isoId);
        /// <summary>
        /// Batch deletes take ids packed into one string; DeleteIsoTrainUserByIds also takes the
        /// isoId.
        /// </summary>
        int DeleteIsoTrainUserByIds(string trainUserIds, int isoId);
        int DeleteIsoTrainUsers(string trainUserIds);
        int UpdateIsoTrainUser(IsoTrainUser info);
        /// <summary>
        /// Applies a single state to the train users listed in trainUserIds.
        /// </summary>
        int UpdateIsoTrainUsersState(string trainUserIds,int state);

        int CreateIsoDraft(IsoDraft info, out int draftId);

        int GetIsoDraft(int draftId, out IsoDraft info);

        /// <summary>
        /// Paged draft search over file, operator, type, description and a start-to-end date range.
        /// </summary>
        int GetIsoDraftList(int pageNum, int pageSize, out int totalCount, int isoFileId, int draftOperator, int drafyType, string draftDes, DateTime startdate, DateTime enddate, out List<IsoDraft> info);

        int GetIsoDraftList(int isoFileId, out List<IsoDraft> info);

        int DeleteIsoDraft(int draftId);
        /// <summary>
        /// Takes the token as tkn and the draft ids as one string.
        /// </summary>
        int DeleteIsoDraftByIds(string tkn, string ids);

        /// <summary>
        /// Scoped by both file and userId.
        /// </summary>
        int DeleteIsoDraftByFileId(int isoFileId, int userId);

        int UpdateIsoDraft(IsoDraft info);

        int CreateIsoDistribute(IsoDistribute info, out int distributeId);

        /// <summary>
        /// 批量添加分发
        /// </summary>
        /// <returns>The iso distribute.</returns>
        int SetIsoDistributeList(List<IsoDistribute> list);

        /// <summary>
        /// Distributions can be read singly by id, listed by isoId, narrowed by origin, or found by
        /// origin, ISO record, member id and member type.
        /// </summary>
        int GetIsoDistribute(int distributeId, out IsoDistribute info);
        int GetIsoDistributeList(int isoId, out List<IsoDistribute> info);
        int GetIsoDistributeList(int origin, int isoId, out List<IsoDistribute> info);
        int GetIsoDistribute(int origin, int isoId, int memberId, int memberType, out IsoDistribute info);


        /// <summary>
        /// 删除分发
        /// </summary>
        /// <returns>The iso distribute.</returns>
        int DeleteIsoDistribute(string[] distributeIds);

        int UpdateIsoDistribute(IsoDistribute info);

        /// <summary>
        /// 根据发放ID同时删除多条发放记录数据
        /// </summary>
        /// <returns>The iso distributes.</returns>
        /// <param name="distributeIds">发放ID（字符串格式，以 , 分割）</param>
        int DeleteIsoDistributes(string distributeIds);

        /// <summary>
        /// 分发文件发放
        /// </summary>
        int IsoToRelease(string token, IsoInfo isoInfo, out MelvoZa.Document.IEDoc2File file);

        /// <summary>
        /// 发放文件归档分发
        /// </summary>
        int ReleaseToIso(string token, int fileId, out MelvoZa.Document.IEDoc2File file);

        /// <summary>
        /// 确认签收
        /// </summary>
        int SignforPerm(String token, string distributeIds);

        /// <summary>
        /// 获取分发列表
        /// </summary>
        int GetDistributeList(string token, int distributeState, string fileId, string memberId, string startTime, string endTime, int pageNum, int pageSize, out int totalCount, out List<IsoInfo> isoInfoList);

        /// <summary>
        /// Lists the distribution users of one ISO record, filtered by member and a signed string,
        /// with paging.
        /// </summary>
        int GetDistributeUserList(string token, int isoId, string memberId, string signed, int pageNum, int pageSize, out int totalCount, out List<IsoDistribute> isoDistributeList);

        /// <summary>
        /// Takes an IList, while SetIsoDistributeList takes a List.
        /// </summary>
        int AddDistribute(IList<IsoDistribute> list);

        /// <summary>
        /// 更改ISO文件的状态
        /// </summary>
        int UpdateIsoFileState(int fileId, int isoFileState, int isoId, int operatorId);

        /// <summary>
        /// 获取发放文件的 签收列表
        /// </summary>
        int GetSignforList(String token, int signState, string fileId, string memberId, int pageNum, int pageSize, out int totalCount, out List<IsoDistribute> isoDistributeList);

        /// <summary>
        /// The recycled and invalidated lists share the same filters and paging, and both return
        /// IsoInfo records.
        /// </summary>
        int GetAlreadyRecycleList(string token, string fileId, string memberId, int pageNum, int pageSize, out int totalCount, out List<IsoInfo> isoInfoList);

        int GetAlreadyInvalidList(string token, string fileId, string memberId, int pageNum, int pageSize, out int totalCount, out List<IsoInfo> isoInfoList);

        /// <summary>
        /// 检测ISO文件是否可自动下发
        /// </summary>
        void UpdateIsoFileState(int fileId);

        /// <summary>
        /// Resolves the file from a workflow incident id. The file comes back through priroroFile.
        /// </summary>
        int GetPriroro2FileNameByIncidentId(string incidentId, out MelvoZa.Document.IEDoc2File priroroFile);

        /// <summary>
        /// Runs with only a token and returns no value.
        /// </summary>
        void IsoFileAutoIssue(string token);

        /// <summary>
        /// 检测ISO收文编号是否唯一
        /// </summary>
        bool CheckFileCodeOnly(string code, int folderId);
    }
}
