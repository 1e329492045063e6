namespace MelvoZa.Document { public enum FolderCooperationSet { MySet = 1 , SetMe = 2 } }
