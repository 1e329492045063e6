namespace MelvoZa.Document { public interface IEDoc2FileNotifyMember { int NotifyId { get ; } int NotifyMemberType { get ; } int NotifyMemberId { get ; } } }
