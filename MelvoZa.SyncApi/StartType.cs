namespace MelvoZa.SyncApi
{
    /// <summary>
    /// No is 0, so an unset value reads as not started; start and Suspend are the same two states.
    /// </summary>
    public enum StartType
    {
        Yes = 1,
        No = 0,
        start = Yes,
        Suspend = No
    }
}
