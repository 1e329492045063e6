namespace MelvoZa.Document { public interface IEDoc2FileRelateRule { int FileId { get ; set ; } int RuleType { get ; set ; } string RuleContent { get ; set ; } } }
