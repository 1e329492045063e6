/*
 * Serializable backup settings: an enable flag, state, interval, target path, allowed error count,
 * and the next and last run times. Clone builds a new instance and copies each property by hand,
 * so later changes to the copy leave the source unchanged.
 */
using System;

namespace MelvoZa.Backup
{
    [Serializable]
    public class BackupConfig : ICloneable
    {
        public bool BackupEnable
        {
            get;
            set;
        }

        public int BackupState
        {
            get;
            set;
        }

        public int BackupInterval
        {
            get;
            set;
        }

        public string BackupPath
        {
            get;
            set;
        }

        public int BackupAllowErrorCount
        {
            get;
            set;
        }

        public DateTime? BackupNextTime
        {
            get;
            set;
        }

        public DateTime? BackupLastTime
        {
            get;
            set;
        }

        public object Clone()
        {
            BackupConfig backupConfig = new BackupConfig();
            backupConfig.BackupEnable = this.BackupEnable;
            backupConfig.BackupState = this.BackupState;
            backupConfig.BackupInterval = this.BackupInterval;
            backupConfig.BackupPath = this.BackupPath;
            backupConfig.BackupAllowErrorCount = this.BackupAllowErrorCount;
            // DateTime? is a value type, so the copy holds its own value, and an unset time stays
            // null.
            backupConfig.BackupNextTime = ((!this.BackupNextTime.HasValue) ? null : new DateTime?(this.BackupNextTime.Value));
            backupConfig.BackupLastTime = ((!this.BackupLastTime.HasValue) ? null : new DateTime?(this.BackupLastTime.Value));
            return backupConfig;
        }
    }
}
