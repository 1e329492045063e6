namespace MelvoZa.SyncApi
{
    /// <summary>
    /// No is 0, so an unset value reads as not started.
    /// </summary>
    public enum StartType
    {
        Yes = 1,
        No = 0
    }
}
