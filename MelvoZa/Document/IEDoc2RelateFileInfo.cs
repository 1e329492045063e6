namespace MelvoZa.Document { public interface IEDoc2RelateFileInfo { IEDoc2File Priroro2File { get ; } int RelateMode { get ; } } }
