/*
 * Read-write rule binding an entry, by EntryType and EntryId, to a process by ProcType and ProcId,
 * with an Enabled flag, address and entry path.
 */
namespace MelvoZa.WorkFlow
{
    public interface IMWProcessStrategy
    {
        int EntryType { get; set; }

        int EntryId { get; set; }

        bool Enabled { get; set; }

        int ProcType { get; set; }

        string ProcId { get; set; }

        string StgProcAddress { get; set; }

        string ProcEntryPath { get; set; }

    }
}
