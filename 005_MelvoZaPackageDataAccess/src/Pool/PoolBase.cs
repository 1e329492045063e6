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
        /// This list is static, so every instance of the same closed PoolBase&lt;T&gt; type shares
        /// it. Disposing one instance clears it for all of them.
        /// </summary>
        static List<T> _store = new List<T>();

        private int _usedCount = 0;

        private static object lockObj = new object();

        /// <summary>
        /// Gets or sets the pool count.
        /// </summary>
        /// <value>The pool count.</value>
        public int PoolCount { get; set; }

        /// <summary>
        /// Each call returns whatever CreateEntry produces. No entry is taken from or added to the
        /// stored list here.
        /// </summary>
        public T Require()
        {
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
            // Only the derived class's hook runs. The entry is not put back into the stored list.
            OnReleaseEntry(entry);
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
            foreach (T entry in _store)
            {
                OnDisposeEntry(entry);
            }
            _store.Clear();
        }
    }
}
