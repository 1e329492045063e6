namespace MelvoZa.Data
{
    /// <summary>
    /// InWriterSearachInfo.State filter; the unset 0 filters nothing.
    /// </summary>
    public enum InwriterSertting
    {
        isAbled = 1,
        isDisable = 2
    }
}
