/*
 * Holds an index, a run count and a current interval.
 */
using System;

namespace MelvoZa.SyncServer
{
    public class SyncInfoEntity
    {
        public int Index { set; get; }
        public int RunNum { set; get; }
        public int CurrentInterval { set; get; }
    }
}
