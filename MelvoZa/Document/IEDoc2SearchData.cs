namespace MelvoZa.Document { public interface IEDoc2SearchData { int SequenceNum { get ; set ; } string KeyWord { get ; set ; } int Weight { get ; set ; } int Sort { get ; set ; } } }
