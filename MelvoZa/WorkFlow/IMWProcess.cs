/*
 * Read-only description of a workflow process: id, name and version, creation time, a user with
 * its user type, description, form URL and type string.
 */
using System;

namespace MelvoZa.WorkFlow
{
    public interface IMWProcess
    {
        string ProcId { get; }
        string ProcName { get; }
        int ProcVer { get; }
        DateTime ProcCreatetime { get; }
        int ProcUsertype { get; }
        string ProcUser { get; }
        string ProcDesc { get; }
        string ProcFormurl { get; }
        string ProcType { get; }
    }
}
