/*
 * A string-keyed dictionary of metadata values that is itself a metadata value, so objects and
 * lists can nest. Every dictionary operation forwards to _members. For binary serialization it
 * writes _members' own data. On reading, it keeps the SerializationInfo and rebuilds _members only
 * in OnDeserialization.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    [KnownType(typeof(Dictionary<string, MetadataValue>))]
    [KnownType(typeof(MetadataValue))]
    public class MetadataObject : IMetadataValue, ISerializable, IDictionary<string, IMetadataValue>, IDeserializationCallback
    {
        #region IMetadataValue Members

        public object Value
        {
            get
            {
                return _members;
            }
        }

        #endregion

        public MetadataObject()
        {
            _members = new Dictionary<string, IMetadataValue>();
        }

        #region ISerializable Members

        private SerializationInfo _info;
        /// <summary>
        /// Used by binary deserialization. It only stores info and leaves _members null, so any
        /// other member called before OnDeserialization throws NullReferenceException.
        /// </summary>
        public MetadataObject(SerializationInfo info, StreamingContext context)
        {
            _info = info;
        }

        #endregion

        private Dictionary<string, IMetadataValue> _members;

        #region IDictionary<string,IMetadataValue> Members

        /// <summary>
        /// A missing key returns null instead of throwing; the setter adds the key or replaces its
        /// value.
        /// </summary>
        public IMetadataValue this[string key]
        {
            get
            {
                if (!_members.ContainsKey(key))
                {
                    return null;
                }

                return _members[key];
            }
            set
            {
                _members[key] = value;
            }
        }

        public int Count
        {
            get { return _members.Count; }
        }

        /// <summary>
        /// 删除值
        /// </summary>
        /// <param name="name"></param>
        public void RemoveValue(string name)
        {
            // An absent name is ignored.
            if (_members.ContainsKey(name))
            {
                _members.Remove(name);
            }
        }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void SetValue(string name, IMetadataValue value)
        {
            // Only replaces an existing entry. A new name is silently ignored, unlike the indexer
            // setter, which adds it.
            if (_members.ContainsKey(name))
            {
                _members[name] = value;
            }
        }

        #endregion

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the dictionary's own entries into info; OnDeserialization reads them back
            // through the KeyValuePairs entry.
            _members.GetObjectData(info, context);
        }

        #endregion

        #region IEnumerable<KeyValuePair<string,IMetadataValue>> Members

        public IEnumerator<KeyValuePair<string, IMetadataValue>> GetEnumerator()
        {
            // The cast boxes Dictionary's struct enumerator, which already implements this
            // interface.
            return (IEnumerator<KeyValuePair<string, IMetadataValue>>)_members.GetEnumerator();
        }

        #endregion

        #region IDictionary<string,IMetadataValue> Members

        public void Add(string key, IMetadataValue value)
        {
            _members.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return _members.ContainsKey(key);
        }

        public ICollection<string> Keys
        {
            get { return _members.Keys; }
        }

        public bool Remove(string key)
        {
            return _members.Remove(key);
        }

        public bool TryGetValue(string key, out IMetadataValue value)
        {
            return _members.TryGetValue(key, out value);
        }

        public ICollection<IMetadataValue> Values
        {
            get { return _members.Values; }
        }

        public void Clear()
        {
            _members.Clear();
        }

        public bool Contains(KeyValuePair<string, IMetadataValue> item)
        {
            // Matches on the key alone and does not compare values. For example, ("a", v2) is
            // reported present when "a" maps to v1.
            return _members.ContainsKey(item.Key);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(KeyValuePair<string, IMetadataValue> item)
        {
            _members.Add(item.Key, item.Value);
        }

        public void CopyTo(KeyValuePair<string, IMetadataValue>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, IMetadataValue>>)_members).CopyTo(array, arrayIndex);
        }

        public bool Remove(KeyValuePair<string, IMetadataValue> item)
        {
            // Also goes by key alone: the entry is removed whatever value item carries.
            return _members.Remove(item.Key);
        }

        #endregion

        #region IDeserializationCallback Members

        public void OnDeserialization(object sender)
        {
            _members = new Dictionary<string, IMetadataValue>();
            // KeyValuePairs is read only when at least four entries were stored; with fewer, the
            // object comes back empty. _members is replaced first because the constructor left it
            // null.
            if (this._info.MemberCount >= 4)
            {
                var items = (KeyValuePair<string, IMetadataValue>[])_info.GetValue("KeyValuePairs", typeof(KeyValuePair<string, IMetadataValue>[]));
                foreach (var kvp in items)
                {
                    _members.Add(kvp.Key, kvp.Value);
                }
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)_members.GetEnumerator();
        }

        #endregion
    }
}
