using System.Reflection;

namespace MelvoZa.ObjectReflection
{
    /// <summary>
    /// 对象属性映射
    /// </summary>
    public static class ObjectMappingExtensions
    {
        /// <summary>
        /// Copies every readable property of source onto the writable property of target with the
        /// same name and an assignable type; the others are left as they are.
        /// </summary>
        public static void AutoMapping<TSource, TTarget>(this TSource source, TTarget target)
        {
            foreach (PropertyInfo targetProperty in typeof(TTarget).GetProperties())
            {
                PropertyInfo sourceProperty = typeof(TSource).GetProperty(targetProperty.Name);
                if (sourceProperty != null && sourceProperty.CanRead && targetProperty.CanWrite && targetProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                {
                    targetProperty.SetValue(target, sourceProperty.GetValue(source));
                }
            }
        }
    }
}
