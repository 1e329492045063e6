/*
 * Two directory server kinds: Windows is 0 and Domino is 1.
 */
namespace MelvoZa.Dto.Org
{
    public enum ADServerType
    {
        Windows = 0,
        Domino = 1
    }
}
