namespace MelvoZa.Document { public enum FileTypeState { Default = 1 , New = 2 , Changed = 3 } }
