/*
 * Maps one row of dms_custplan through NHibernate attributes: a plan with a job id, a name of up
 * to 200 characters and an end operation id stored as a string. Rows in dms_crontask and
 * dms_custtask point at it through their PlanId.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// MelvoZa.Data.DataEntities.DmsCustPlanDataEntity 
    /// </summary>
    [Serializable]
    [Class(Table = "dms_custplan")]
    public class DmsCustPlanDataEntity
   {

        /// <summary>
        /// PlanId's key.    
        /// </summary>
        [Id(0, Name="PlanId", Column = "plan_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_custplan"), Param(4, Name = "initial_value", Content = "10")]
        public virtual int PlanId
        {
            // Two Param entries go to the native generator, the sequence name and an initial_value
            // of 10; they matter only when the dialect makes the generator use a sequence.
            get;set;
         }
		
        /// <summary>
        /// JobId's key.    
        /// </summary>
        [Property(Column = "job_id")]
        public virtual int JobId
        {
            get;set;
         }
		
        /// <summary>
        /// PlanName's key.    
        /// </summary>
        [Property(Column = "plan_name", Length= 200)]
        public virtual string PlanName
        {
            get;set;
         }
		
        /// <summary>
        /// EndOperationId's key.    
        /// </summary>
        [Property(Column = "end_operation_id", Length= 50)]
        public virtual string EndOperationId
        {
            get;set;
         }
    }
}
