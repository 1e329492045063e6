/*
 * Data carriers for workflow process definitions, process strategies and process documents.
 * ActReProcdef and ActReProcdefModel declare the same seven properties.
 * ActReProcdefReturnModelList returns the former as a plain list, while ActReProcdefResult returns
 * the latter as rows together with a separate total. Keys are the member names as written,
 * underscores and casing included.
 */
using System;
using MelvoZa.Dto.Common;
using System.Collections.Generic;
using MessagePack;

namespace MelvoZa.Dto.WorkFlow
{
    /// <summary>
    /// 流程启动
    /// </summary>
    [MessagePackObject(true)]
    public class ActReProcdef
    {
        /// <summary>
        /// Process_Version and Process_State are int; the other members are strings.
        /// </summary>
        public string Process_ID { get; set; }
        public string Process_Category { get; set; }
        public int Process_Version { get; set; }
        public string Process_Name { get; set; }
        public string Process_Key { get; set; }
        public int Process_State { get; set; }
        public string Process_Descript { get; set; }
    }
    [MessagePackObject(true)]
    public class ActReProcdefReturnModelList : ReturnResult
    {
        public List<ActReProcdef> ActReProcdefList { get; set; }
    }
    [MessagePackObject(true)]
    public class ActReProcdefModel
    {
        public string Process_ID { get; set; }
        public string Process_Category { get; set; }
        public int Process_Version { get; set; }
        public string Process_Name { get; set; }
        public string Process_Key { get; set; }
        public int Process_State { get; set; }
        public string Process_Descript { get; set; }
    }

    [MessagePackObject(true)]
    public class ActReProcdefResult : ReturnResult
    {
        /// <summary>
        /// Nothing ties total to rows.Count. The two fields are set separately, and total is a
        /// long.
        /// </summary>
        public List<ActReProcdefModel> rows { get; set; }
        public long total { get; set; }
    }

    /// <summary>
    /// 流程策略
    /// </summary>
    [MessagePackObject(true)]
    public class IMWProcessStrategy
    {
        public int EntryType { get; set; }
        /// <summary>
        /// EntryId is an int while ProcId is a string, so a strategy's two ids cannot be compared
        /// directly.
        /// </summary>
        public int EntryId { get; set; }
        public bool Enabled { get; set; }
        public int ProcType { get; set; }
        public string ProcId { get; set; }
        public string StgProcAddress { get; set; }
        public string ProcEntryPath { get; set; }
    }
    [MessagePackObject(true)]
    public class IMWProcessStrategyReturnModel : ReturnResult
    {
        public List<IMWProcessStrategy> ImwProcessStrategiesList { get; set; }
    }
    /// <summary>
    /// 流程文件
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class MWProcessDocuments
    {
        /// <summary>
        /// NewFileID and OldFileID are ints, so an absent file id reads as 0.
        /// </summary>
        public int Id { get; set; }
        public string Inc_id { get; set; }
        public int ProcessType { get; set; }
        public int NewFileID { get; set; }
        public int OldFileID { get; set; }
        public int ProccessUserID { get; set; }
        public string NewFileName { get; set; }
        public int FolderID { get; set; }
        public string Strategy { get; set; }
        /// <summary>
        /// CreateTime is a non-nullable DateTime and reads DateTime.MinValue when it is not set.
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
