namespace MelvoZa.Data
{
    /// <summary>
    /// record_status of a transfer plan record, the values of
    /// MelvoZa.FileTransfer.FtoPlanRecordStatus (Success, Error).
    /// </summary>
    public enum FtoLogStatus
    {
        Success = 1,
        Failure = 2
    }
}
