/*
 * Declares storage for encyclic tasks and for the records tied to a task by its encyclicId:
 * members, files, replies and execute entries, plus per-user message counts and message paging. A
 * single reply is found by encyclicId and userId, and a single execute entry by encyclicId, userId
 * and fileId. Deleting an execute entry takes the same three key parts. Every method returns an
 * int, and lists or single records come back through out parameters.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2EncyclicManager    
    {
        int CreateEncyclicTask(DmsEncyclicDataEntity encyclickDataEntity);
        int RemoveEncyclicTaskById(int encyclicId);
        int GetEncyclicTaskAll(out List<DmsEncyclicDataEntity> encyclickEntityList);
        int GetEncyclicTaskBySponsorId(int sponsorId,out List<DmsEncyclicDataEntity> encyclickEntityList);

        int AddEncyclicMember(DmsEncyclicMemberDataEntity encyclicMemberEntity);
        int DeleteEncyclicMember(int encyclicId, int memberType,int memeberId);
        int GetEncyclicMemberByEncyclicId(int encyclicId,out List<DmsEncyclicMemberDataEntity> encyclicMemberEntityList);

        int AddEncyclicFile(DmsEncyclicFileDataEntity encyclicFileEntity);
        int DeleteEncyclicFile(int encyclicId, int fileId);
        int GetEncyclicFileByEncyclicId(int encyclicId,out List<DmsEncyclicFileDataEntity> encyclicFileEntityList);

        int AddEncyclicReply(DmsEncyclicReplyDataEntity encyclicReplyEntity);
        int GetEncyclicReplyById(int encyclicId,int userId,out DmsEncyclicReplyDataEntity encyclicReplyEntity);
        int GetEncyclicReplyByEncyclicId(int encyclicId,out List<DmsEncyclicReplyDataEntity> DmsEncyclicReplyEntityList);
   
   
        int CreateEncycEncyclicExecute(DmsEncyclicExecuteDataEntity EncyclicExecuteEntity);
        int GetEncyclicExecuteByEncyclicId(int encyclicId, out List<DmsEncyclicExecuteDataEntity> encyclicExecuteEntity);
        int GetEncyclicExecuteById(int encyclicId,int userId,int fileId,out DmsEncyclicExecuteDataEntity encyclicExecuteEntity);
        int GetEncyclicExecuteByUserId(int userId,int executeResult, out List<DmsEncyclicExecuteDataEntity> encyclicExecuteEntity);
        int DeleteEncyclicExecuteById(int encyclicId, int userId,int fileId);


        /// <summary>
        /// This is the only method here with no out parameter, so any count must come from the
        /// returned int. read defaults to 0 and mesagType to -1.
        /// </summary>
        int GetMessageCount(int userId,int read =0,int mesagType=-1);
        /// <summary>
        /// Paged query: nPageNum and nPageSize pick the page, and the query strings filter it, with
        /// dates also passed as strings. totalCount and nuReadCount come back beside the page of
        /// messages.
        /// </summary>
        int GetMessagesByUserId(int nPageNum,int nPageSize,int userId,int isRead,string queryOperator, string queryMessageType, string queryContext, string queryStartDate, string queryEndDate, string queryOptType, out List<DmsMessageDataEntity> msgEntityList,out int totalCount,out int nuReadCount);
    }
}
