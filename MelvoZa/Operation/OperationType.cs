namespace MelvoZa.Operation;

/// <summary>
/// Operation类型
/// </summary>
[Serializable]
public enum OperationType
{
    /// <summary>
    /// Explicit values keep stored or serialized numbers stable. MelvoZa.MetaData also has a type
    /// named OperationType with CREATE, UPDATE and DELETE, so a file that imports both namespaces
    /// must qualify the name.
    /// </summary>
    Archive = 0,
    Clear = 1,
    Copy = 2,
    Delete = 3,
    Move = 4,
    Restore = 5
}
