namespace MelvoZa.Document { public interface IEDoc2FileNotify { int NotifyId { get ; } int FileId { get ; } string NotifyMsgTypes { get ; } int NotifyType { get ; } } }
