namespace MelvoZa.Document { public enum FileModifyTimeFrom { SystemTime = 0 , LocalTime = 1 } }
