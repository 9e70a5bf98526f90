/*
 * Static helpers for diagnostics and copying. Dump writes any object as JSON and skips properties
 * whose getters throw; if serialization still fails, it returns the flattened exception text from
 * ExceptionHandlerString instead of throwing. ExceptionHandlerString joins an exception and up to
 * three nested inner exceptions into one string. RemoveAll deletes matching items from any
 * ICollection. Three copy helpers clone an object: a binary round trip, an XML round trip, or a
 * memberwise copy made through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Serialization;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using Newtonsoft.Json;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Reactive.Subjects;
using Polly.CircuitBreaker;

namespace BrareVia.Core
{
    public static class Util
    {

        /// <summary>
        /// Decides per member whether Dump writes it: the member must be a readable property whose
        /// getter does not throw. A field fails the cast to PropertyInfo, which is caught, so
        /// fields are never written.
        /// </summary>
        private class CustomResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member,
                                                           MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                property.ShouldSerialize =
                    instance =>
                    {
                        try
                        {
                            PropertyInfo pi = (PropertyInfo)member;
                            if (pi.CanRead)
                            {
                                // The value is thrown away; reading it only tests whether the
                                // getter throws. The serializer then calls the getter a second
                                // time.
                                object value = pi.GetValue(instance, null);
                                return true;
                            }
                        }
                        catch 
                        {
                        }

                        return false;
                    };
                return property;
            }
        }

        public static string Dump(object element)
        {
            try
            {
                CustomResolver resolver = new CustomResolver();

                // Ignore drops any reference that loops back to an object already being written,
                // instead of throwing.
                JsonSerializerSettings settings = new JsonSerializerSettings()
                {
                    ContractResolver = resolver,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                };

                return JsonConvert.SerializeObject(element, settings);
            }
            catch (Exception ex)
            {
                return ExceptionHandlerString(ex);
            }
        }

        /// <summary>
        /// Walks by index and, after a removal, steps back one so the item that moved into that
        /// slot is tested. Example: removing even numbers from [1,2,2,3] removes the 2 at index 1,
        /// re-checks index 1, removes the second 2 and leaves [1,3]. ElementAt on a collection that
        /// is not a list enumerates from the start each time.
        /// </summary>
        public static void RemoveAll<T>(this ICollection<T> collection, Func<T, bool> predicate)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                var item = collection.ElementAt(i);
                if (predicate(item))
                {
                    collection.Remove(item);
                    i--; // After removing, we need to go back one element
                }
            }
        }

        /// <summary>
        /// Joins Message and StackTrace of the exception and at most three nested inner exceptions,
        /// with no separator between them; deeper levels are dropped. Each level is appended only
        /// when its text differs from the level above, so a missing level adds just an empty
        /// string.
        /// </summary>
        public static string ExceptionHandlerString(Exception ex)
        {
            var ex1 = ex.Message + ex.StackTrace;

            var ex2 = "";
            var ex3 = "";
            var ex4 = "";

            if (ex.InnerException != null)
            {
                var ex2Object = ex.InnerException; 
                ex2 = ex2Object.Message + ex2Object.StackTrace;
                if (ex2Object.InnerException != null)
                {
                    var ex3Object = ex2Object.InnerException; ;
                    ex3 = ex3Object.Message + ex3Object.StackTrace;
                    if (ex3Object.InnerException != null)
                    {
                        var ex4object = ex3Object.InnerException; ;
                        ex4 = ex4object.Message + ex4object.StackTrace;
                    }
                }
            }
            var result = "Fail to handle task because of error: " + ex1;
            if (!ex2.Equals(ex1))
                result += ex2;
            if (!ex3.Equals(ex2))
                result += ex3;
            if (!ex4.Equals(ex3))
                result += ex4;

            return result;
        }

        /// <summary>
        /// Round-trips the object through BinaryFormatter in memory; the stream is rewound to
        /// position 0 so Deserialize reads from the start. The object's runtime type must be marked
        /// serializable for BinaryFormatter.
        /// </summary>
        public static T DeepCopySerializable<T>(this T a) where T : ISerializable
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, a);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// The serializer is built for the runtime type, so a derived object keeps its type; obj
        /// must not be null. Only what XmlSerializer handles, such as public read/write members, is
        /// copied.
        /// </summary>
        public static T DeepCopy<T>(T obj)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(memoryStream, obj);
                memoryStream.Seek(0, SeekOrigin.Begin);
                return (T)serializer.Deserialize(memoryStream);
            }
        }

        /// <summary>
        /// Calls the protected Object.MemberwiseClone through reflection, giving a shallow copy
        /// whose reference fields still point to the same objects. A null input returns null.
        /// </summary>
        public static T ShadowCopy<T>(this T obj) where T : class
        {
            if (obj == null)
                return null;

            Type type = obj.GetType();

            var methodInfo = type.GetMethod("MemberwiseClone",
                             BindingFlags.NonPublic | BindingFlags.Instance);
            
            if (methodInfo != null)
            {
                return (T)methodInfo.Invoke(obj, null);
            }

            return null;
        }
    }
}
