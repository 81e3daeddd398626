/*
 * Names ten job states as ushort constants, running consecutively from New at 2 to Service at 11,
 * so state values can be compared by name.
 */
using System;

namespace MSVMConfigTool
{
    static class JobState
    {
        public const ushort New = 2;
        public const ushort Starting = 3;
        public const ushort Running = 4;
        public const ushort Suspended = 5;
        public const ushort ShuttingDown = 6;
        public const ushort Completed = 7;
        public const ushort Terminated = 8;
        public const ushort Killed = 9;
        public const ushort Exception = 10;
        public const ushort Service = 11;
    }
}
