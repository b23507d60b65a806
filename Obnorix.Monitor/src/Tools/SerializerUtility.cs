/*
 * Converts objects to and from byte arrays with BinaryFormatter. Serialize writes the object graph
 * to an in-memory stream and copies it out. Deserialize reads the graph back through
 * RestrictedTypeBinder, which limits the types created to the assembly defining T plus
 * core-library primitives, string and generic collections, and then casts the result to T.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Obnorix.Monitor.Tools
{
    public class SerializerUtility
    {

        public static Byte[] Serialize<T>(T obj) where T : class
        {

            IFormatter formatter = new BinaryFormatter();
            MemoryStream memStream = new MemoryStream();
            formatter.Serialize(memStream, obj);

            // After serializing, the stream position is at the end; rewinding to 0 is what lets
            // Read copy the bytes into the buffer.
            memStream.Position = 0;
            Byte[] buffer = new Byte[memStream.Length];
            memStream.Read(buffer, 0, buffer.Length);
            memStream.Flush();
            memStream.Close();

            return buffer;

        }

        public static T Deserialize<T>(T newT, Byte[] buffer) where T : class
        {

            IFormatter formatter = new BinaryFormatter();
            formatter.Binder = new RestrictedTypeBinder(typeof(T).Assembly);
            MemoryStream memStream = new MemoryStream(buffer);
            // A payload whose types all pass the binder but whose root is not a T fails this cast
            // with InvalidCastException.
            newT = (T)formatter.Deserialize(memStream);
            memStream.Flush();
            memStream.Close();
            return newT;

        }

        /// <summary>
        /// 仅允许反序列化目标类型所在程序集的类型及基础集合类型
        /// </summary>
        private class RestrictedTypeBinder : SerializationBinder
        {
            private readonly Assembly allowedAssembly;

            public RestrictedTypeBinder(Assembly allowedAssembly)
            {
                this.allowedAssembly = allowedAssembly;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // A name that does not resolve leaves type null and ends in the exception below.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null)
                {
                    if (type.Assembly == allowedAssembly)
                    {
                        return type;
                    }
                    // For example, System.Int32 and System.String pass here, while a non-generic
                    // core type outside System.Collections.Generic reaches the exception.
                    if (type.Assembly == typeof(object).Assembly
                        && (type.IsPrimitive || type == typeof(string) || type.Namespace == "System.Collections.Generic"))
                    {
                        return type;
                    }
                }
                throw new SerializationException("不允许反序列化的类型: " + typeName);
            }
        }
    }
}
