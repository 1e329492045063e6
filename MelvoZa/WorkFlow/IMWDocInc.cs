/*
 * Read-write link from an IncId to an object by ObjId and OjbType, with process type and remark.
 */
namespace MelvoZa.WorkFlow
{
    public interface IMWDocInc
    {
        string IncId { get; set; }
        int ObjId { get; set; }
        int OjbType { get; set; }
        int ProcessType { get; set; }
        string Remark { get; set; }
    }
}
