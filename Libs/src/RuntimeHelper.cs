/*
 * Creates an implementation of interface T by looking up a configured class name and instantiating
 * it by reflection.
 */
#region Using

using System;
using System.Reflection;

#endregion

namespace Libs
{
    public class RuntimeHelper
    {
        public static T GetInstance<T>()
        {
            Type instance = typeof(T);
            try
            {
                Assembly myAssembly = Assembly.Load(instance.Namespace);
                // The settings key is T's simple name, and the assembly is loaded by T's
                // namespace.
                string className = SettingHelper.ClassSettings[instance.Name].ToString();
                return (T)myAssembly.CreateInstance(className);
            }
            catch
            {
                // Any failure here is replaced by this message, and the original exception is
                // discarded.
                throw new Exception("Chưa khai báo lớp cho interface " + instance.Name + "!");
            }
        }
    }
}
