using System ; namespace MelvoZa.CronTask { [ Serializable ] public enum ActionModeEnum { GET = 0 , POST = 1 } }
