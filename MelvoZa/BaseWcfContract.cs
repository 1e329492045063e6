/*
 * Finds a data contract's known types by reflection. The first call for a given T loads two
 * assemblies from the application base directory and caches all of their types. Every call then
 * returns the cached types that derive from T.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace MelvoZa
{
    [DataContract]
    public class BaseWcfContract<T>
    {
        /// <summary>
        /// A static field in a generic class belongs to each closed type, so every distinct T keeps
        /// its own cache and loads the assemblies again.
        /// </summary>
        static List<Type> _types;

        internal static Type[] GetKnownType()
        {
            var baseType = typeof(T);
            if (_types == null)
            {
                _types = new List<Type>();
                Assembly coreDll = Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "MelvoZa.Core.dll");
                Assembly dtoDll = Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "MelvoZa.Api.dll");
                _types.AddRange(coreDll.GetTypes());
                _types.AddRange(dtoDll.GetTypes());
            }
            // IsSubclassOf leaves T itself out of the result.
            return _types.Where(t => t.IsSubclassOf(baseType)).ToArray();


        }
    }
}
