/*
 * Upload reply holding a success flag and a message.
 */
namespace MelvoZa.FileAgent
{
    public class FileUpLoadResultMessage
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }
    }
}
