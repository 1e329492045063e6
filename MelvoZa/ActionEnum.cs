using System; namespace MelvoZa.CronTask { [ Serializable ] public enum ActionEnum { WEBAPI = 1 , PROCEDURE = 2 } }
