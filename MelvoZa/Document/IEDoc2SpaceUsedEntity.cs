namespace MelvoZa.Document { public interface IEDoc2SpaceUsedEntity { int FileCount { get ; set ; } decimal TotalSize { get ; set ; } string FileDate { get ; set ; } } }
