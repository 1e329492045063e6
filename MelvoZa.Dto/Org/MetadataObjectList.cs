/*
 * Pairs a MetadataObject with a user id string.
 */
namespace MelvoZa.Dto.Org
{
    public class MetadataObjectlist
    {
        public MetadataObject metadataObject { get; set; }

        public string userId { get; set; }
    }
}
