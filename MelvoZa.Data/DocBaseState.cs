namespace MelvoZa.Data
{
    /// <summary>
    /// file_state of a file that is not deleted: visit is the state a restored file gets
    /// (FolderState.NormalFolder); draft is a file not yet published.
    /// </summary>
    public enum DocBaseState
    {
        visit = 0,
        draft = 3
    }
}
