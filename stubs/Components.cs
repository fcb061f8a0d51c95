// Stand-in for the host's API: the host's component manager, reduced to creating the stand-in
// classes of this folder by their type guid.
using System;

namespace _3S.CoDeSys.Core.Components
{
    /// <summary>
    /// Marks a stand-in class with the type guid that ComponentManager creates it by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class TypeGuidAttribute : Attribute
    {
        public TypeGuidAttribute(string typeGuid)
        {
            TypeGuid = new Guid(typeGuid);
        }

        public Guid TypeGuid { get; private set; }
    }

    public class ComponentManager
    {
        private static readonly ComponentManager singleton = new ComponentManager();

        public static ComponentManager Singleton
        {
            get { return singleton; }
        }

        /// <summary>
        /// Creates a new instance of the class whose TypeGuidAttribute carries the given guid.
        /// </summary>
        /// <exception cref="ArgumentException">No class carries that guid.</exception>
        public object CreateInstance(Guid typeGuid)
        {
            foreach (Type type in typeof(ComponentManager).Assembly.GetTypes())
            {
                TypeGuidAttribute attribute = (TypeGuidAttribute) Attribute.GetCustomAttribute(type, typeof(TypeGuidAttribute));
                if (attribute != null && attribute.TypeGuid == typeGuid)
                {
                    return Activator.CreateInstance(type);
                }
            }
            throw new ArgumentException("No component is known with type guid " + typeGuid, "typeGuid");
        }
    }
}
