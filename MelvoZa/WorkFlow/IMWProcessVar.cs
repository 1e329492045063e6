/*
 * Read-only process variable: its id, owning ProcId, name and description.
 */
namespace MelvoZa.WorkFlow
{
    public interface IMWProcessVar
    {
        string PvarId { get; } 
        string ProcId { get; } 
        string PvarName { get; } 
        string PvarDesc { get; } 
    }
}
