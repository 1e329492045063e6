/*
 * Upload request that adds a path envelope to the path and stream.
 */
namespace MelvoZa.FileAgent
{
    public class FileUpLoadAndPathMessage : FileUpLoadMessage
    {
        public PathEnvelope PathEnvelope { get; set; }
    }
}
