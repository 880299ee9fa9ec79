// Stands in for the host's add-in manager: one instance of each add-in class in the loaded assemblies.
using System;
using System.Linq;

namespace Dynamicweb.Extensibility.AddIns
{
    public static class AddInManager
    {
        public static T[] CreateAddInInstances<T>()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetTypes())
                .Where(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t))
                .Select(t => (T)Activator.CreateInstance(t))
                .ToArray();
        }
    }
}
