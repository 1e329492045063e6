namespace MelvoZa.Document { public interface IEDoc2FolderNotifyMember { int NotifyId { get ; } int NotifyMemberType { get ; } int NotifyMemberId { get ; } } }
