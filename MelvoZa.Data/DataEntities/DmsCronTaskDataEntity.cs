/*
 * Maps one row of dms_crontask through NHibernate attributes: a run tied to a plan by PlanId, with
 * start and end times, a status number and an error code and message. No TypeType is given, so
 * NHibernate takes each column type from the property's own type.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// MelvoZa.Data.DataEntities.DmsCronTaskDataEntity 
    /// </summary>
    [Serializable]
    [Class(Table = "dms_crontask")]
    public class DmsCronTaskDataEntity
   {

        /// <summary>
        /// TaskId's key.    
        /// </summary>
        [Id(0, Name="TaskId", Column = "task_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_rpt_dms_crontask")]
        public virtual int TaskId
        {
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
            // Length 1000 is the declared column size for the error text.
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
            // Nullable, unlike TaskStartDate, so a row can be saved with no end time while the
            // start time always holds a value.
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
    }
}
