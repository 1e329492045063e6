/*
 * Loads an existing settings file through the subclass's Load and keeps it current: a
 * FileSystemWatcher on that one file calls Load again whenever its last-write time changes, on a
 * thread-pool thread rather than the caller's. A path that does not exist leaves the object
 * unloaded and unwatched. Save is declared for subclasses but nothing here calls it.
 */
using System;
using System.IO;

namespace MelvoZa.Configuration
{
    /// <summary>
    /// 以xml文件保存配置的类比如客户端的url，端口等，默认放在EDoc2.dll文件夹
    /// </summary>
    public abstract class FileConfigurationBase
    {
        private string _filePath;
        private FileSystemWatcher _wather;

        public FileConfigurationBase()
        {
        }

        public FileConfigurationBase(string filePath)
        {
            Init(filePath);
        }

        public void Init(string filePath)
        {
            if (!File.Exists(filePath))
            {
                _filePath = null;
                return;
            }

            _filePath = filePath;
            InitFileMonitor();

            // The watcher is started before this first Load, so a write made while loading still
            // triggers a reload.
            Load(_filePath);
        }

        private void InitFileMonitor()
        {
            _wather = new FileSystemWatcher(Path.GetDirectoryName(_filePath));
            _wather.Filter = Path.GetFileName(_filePath);
            _wather.NotifyFilter = NotifyFilters.LastWrite;
            _wather.Changed += new FileSystemEventHandler(_wather_Changed);
            _wather.EnableRaisingEvents = true;
        }

        private void _wather_Changed(object sender, FileSystemEventArgs e)
        {
            // Events are switched off while reloading, so the several Changed events a single save
            // can raise do not start overlapping reloads.
            _wather.EnableRaisingEvents = false;
            //可能连续3次非正常方式加载配置文件
            int i = 0;
            // Up to three attempts, one second apart after each failure: failing twice and then
            // succeeding waits about two seconds, and three failures end the loop without any
            // exception leaving the handler.
            while (i < 3)
            {
                try
                {
                    Load(_filePath);
                }
                catch (Exception)
                {
                    i++;
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                break;
            }
            _wather.EnableRaisingEvents = true;
        }

        protected abstract void Load(string filePath);
        protected abstract void Save(string filePath);
    }
}
