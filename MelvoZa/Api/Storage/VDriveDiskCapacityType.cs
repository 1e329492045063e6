namespace MelvoZa.Api.Storage { public enum VDriveDiskCapacityType { TotalSpace = 1 , PersonalSpace = 2 } }
