/*
 * Creates plug-in objects from an assembly-qualified type name, provided the named assembly's dll
 * sits in the application base directory; subclasses implement Process.
 */
using System;

namespace MelvoZa
{
    public abstract class AutoCreateInstanceBase
    {
        public abstract int Process(object args);

        public static AutoCreateInstanceBase CreateInstance(string typeName)
        {
            // For "Ns.Plugin, PluginAsm" the second part gives PluginAsm, checked as
            // PluginAsm.dll; with no comma, null is returned.
            var parts = typeName.Split(',');
            var assembly = parts.Length > 1 ? parts[1].Trim() : null;
            if (string.IsNullOrEmpty(assembly))
            {
                return null;
            }

            var dllName = AppDomain.CurrentDomain.BaseDirectory + "/" + assembly + ".dll";
            if (System.IO.File.Exists(dllName))
            {
                return Activator.CreateInstance(Type.GetType(typeName)) as AutoCreateInstanceBase;
            }
            else
            {
                return null;
            }
        }
    }
}
