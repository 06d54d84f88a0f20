using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SELDAVO
{
    /// <summary>
    /// Lets a settings or preset file, which may come from elsewhere, build only the program's own
    /// types and the plain values, arrays and lists they hold; a file naming any other type is refused.
    /// </summary>
    public class SettingsFileBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !Allowed(type))
                throw new SerializationException("The file holds a " + typeName + ", which no setting is.");
            return type;
        }

        private static bool Allowed(Type type)
        {
            if (type.IsArray)
                return Allowed(type.GetElementType());
            if (type.IsGenericType)
                return type.GetGenericTypeDefinition() == typeof(List<>) && Array.TrueForAll(type.GetGenericArguments(), Allowed);
            return type.Assembly == typeof(SettingsFileBinder).Assembly || type.IsPrimitive || type.IsEnum
                || type == typeof(object) || type == typeof(string) || type == typeof(decimal)
                || type == typeof(ArrayList) || type == ArrayList.Synchronized(new ArrayList()).GetType();
        }
    }
}
