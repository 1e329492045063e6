using System;
using System.Collections.Generic;

namespace MelvoZa.Package.DataAccess.Pool
{
    /// <summary>
    /// Base for pools of T. Derived classes decide how an entry is made and how it is released or
    /// disposed.
    /// </summary>
    public abstract class PoolBase<T> : IDisposable
    {
        /// <summary>
        /// Each pool keeps its own entries, so pools built for different connection strings never
        /// hand out each other's connections.
        /// </summary>
        List<T> _store = new List<T>();

        private int _usedCount = 0;

        private static object lockObj = new object();

        /// <summary>
        /// Gets or sets the pool count.
        /// </summary>
        /// <value>The pool count.</value>
        public int PoolCount { get; set; }

        /// <summary>
        /// Each call takes a stored entry and prepares it when one is available; otherwise it
        /// returns whatever CreateEntry produces.
        /// </summary>
        public T Require()
        {
            T entry = default(T);
            bool found = false;
            lock (lockObj)
            {
                if (_store.Count > 0)
                {
                    entry = _store[_store.Count - 1];
                    _store.RemoveAt(_store.Count - 1);
                    found = true;
                }
            }
            if (found)
            {
                OnPrepareEntry(entry);
                return entry;
            }
            return CreateEntry();
        }

        /// <summary>
        /// Creates the entry.
        /// </summary>
        /// <returns></returns>
        protected abstract T CreateEntry();

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="text">The text.</param>
        public void WriteLog(string text)
        {
        }


        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="text">The text.</param>
        public void WriteLog1(string text)
        {
        }

        /// <summary>
        /// Releases the specified entry.
        /// </summary>
        /// <param name="entry">The entry.</param>
        public void Release(T entry)
        {
            // The derived class's hook runs, then the entry is put back into the stored list once,
            // even when a caller releases it twice; a null entry, left by a failed open, is not.
            OnReleaseEntry(entry);
            lock (lockObj)
            {
                if (entry != null && !_store.Contains(entry))
                    _store.Add(entry);
            }
        }

        /// <summary>
        /// Called when [prepare entry].
        /// </summary>
        /// <param name="entry">The entry.</param>
        protected virtual void OnPrepareEntry(T entry)
        {

        }

        /// <summary>
        /// Called when [release entry].
        /// </summary>
        /// <param name="entry">The entry.</param>
        protected virtual void OnReleaseEntry(T entry)
        {

        }

        /// <summary>
        /// Called when [dispose entry].
        /// </summary>
        /// <param name="entry">The entry.</param>
        protected virtual void OnDisposeEntry(T entry)
        { 
        
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Each stored entry gets OnDisposeEntry before the shared list is emptied. The list
            // must not be changed while this loop runs, or the enumerator throws.
            lock (lockObj)
            {
                foreach (T entry in _store)
                {
                    OnDisposeEntry(entry);
                }
                _store.Clear();
            }
        }
    }
}
