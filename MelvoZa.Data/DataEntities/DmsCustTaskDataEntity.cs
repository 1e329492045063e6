/*
 * Maps one row of dms_custtask through NHibernate attributes: a named task within a plan, found by
 * PlanId, with an assembly name and free-text info, a status, error details and start and end
 * times. No TypeType is given, so column types come from the property types.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// MelvoZa.Data.DataEntities.DmsCustTaskDataEntity 
    /// </summary>
    [Serializable]
    [Class(Table = "dms_custtask")]
    public class DmsCustTaskDataEntity
   {

        /// <summary>
        /// TaskId's key.    
        /// </summary>
        [Id(0, Name="TaskId", Column = "task_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_custtask")]
        public virtual int TaskId
        {
            // Ids come from the native generator, with S_dms_custtask as the sequence name on
            // sequence-based dialects.
            get;set;
         }
		
        /// <summary>
        /// PlanId's key.    
        /// </summary>
        [Property(Column = "plan_id")]
        public virtual int PlanId
        {
            get;set;
         }
		
        /// <summary>
        /// TaskName's key.    
        /// </summary>
        [Property(Column = "task_name", Length= 500)]
        public virtual string TaskName
        {
            get;set;
         }
		
        /// <summary>
        /// TaskAssembly's key.    
        /// </summary>
        [Property(Column = "task_assembly", Length= 100)]
        public virtual string TaskAssembly
        {
            // TaskAssembly holds up to 100 characters and TaskInfo up to 500 as declared lengths;
            // nothing in this class loads or checks the assembly named.
            get;set;
         }
		
        /// <summary>
        /// TaskInfo's key.    
        /// </summary>
        [Property(Column = "task_info", Length= 500)]
        public virtual string TaskInfo
        {
            get;set;
         }
		
        /// <summary>
        /// TaskStatus's key.    
        /// </summary>
        [Property(Column = "task_status")]
        public virtual int TaskStatus
        {
            get;set;
         }
		
        /// <summary>
        /// ErrorCode's key.    
        /// </summary>
        [Property(Column = "error_code")]
        public virtual int ErrorCode
        {
            get;set;
         }
		
        /// <summary>
        /// ErrorMsg's key.    
        /// </summary>
        [Property(Column = "error_msg", Length= 1000)]
        public virtual string ErrorMsg
        {
            get;set;
         }
		
        /// <summary>
        /// TaskStartDate's key.    
        /// </summary>
        [Property(Column = "task_startDate")]
        public virtual DateTime TaskStartDate
        {
            get;set;
         }
		
        /// <summary>
        /// TaskEndDate's key.    
        /// </summary>
        [Property(Column = "task_endDate")]
        public virtual DateTime? TaskEndDate
        {
            // Nullable so a task can exist without an end time; TaskStartDate is a non-nullable
            // DateTime and so always carries a value, DateTime.MinValue if never set.
            get;set;
         }
    }
}
