/*
 * Groups fixed integer codes as const fields; as plain ints rather than an enum they are compiled
 * into callers, and any int can be passed where one is expected.
 */
namespace MelvoZa.Api
{
    public class CilentType
    {
        public const int InDrive = 1;
        public const int Windows = 2;
        public const int Mac = 3;
        public const int Office = 4;
        public const int Code = 5;
        public const int VdMac = 6;
        public const int IPadCode = 7;

        public const int LinuxRpm = 8;
        public const int LinuxDeb = 9;
        public const int InWriterWindows = 10;
    }
}
