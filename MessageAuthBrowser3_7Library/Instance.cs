using System;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library
{
    public class Instance
    {
        /// <summary>
        /// Create Instance.
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// Create Instance
        /// </summary>
        /// <param name="name">Instance name.</param>
        public object Create(string name)
        {
            try
            {
                Type t;
                // A name without assembly qualification is searched only in this assembly and
                // mscorlib, so types elsewhere give null here.
                t = Type.GetType(name);
                if (t == null)
                {
                    return null;
                }
                // Calls the public parameterless constructor, so a type without one ends in the
                // catch below and gives null.
                return t.InvokeMember
                 (null, BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                // Any failure, including an exception thrown by the constructor itself, is
                // reported as null.
                return null;
            }
        }

        /// <summary>
        /// Cast an array object to an object array.
        /// </summary>
        /// <param name="obj">The object wanted to be separated.</param>
        /// <returns>Return the object as an object array, or null if it is not an array.</returns>
        public object[] Separate(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (!obj.GetType().IsArray)
            {
                return null;
            }
            return obj as object[] ?? ((Array)obj).Cast<object>().ToArray();
        }
    }
}
