/*
 * Shared string constants naming the sync server and an application id.
 */
namespace MelvoZa.UnionSync.Core
{
    public class ConstData
    {
        public const string ServerName = "ecm_unionsync";
        public const string AppId = "YOUR_APP_ID";
    }
}
