using System;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Names the provider interface a provider class stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class InjectionAttribute : Attribute
    {
        public string Named { get; set; }
    }
}
