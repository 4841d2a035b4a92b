using System;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser4_7Library
{
    public class Instance
    {
        public Instance()
        {
        }
        /// <summary>
        /// Type.GetType needs an assembly-qualified name unless the type is in this assembly or the
        /// core library; the type's parameterless constructor is then invoked.
        /// </summary>
        public object Create(string name)
        {
            try
            {
                Type type = Type.GetType(name);

                if (type == null)
                {
                    return null;
                }
                else
                {
                    return type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
                }
            }
            catch
            {
                // A null name, a missing constructor or a throwing constructor all give null, like
                // an unknown name.
                return null;
            }
}
        /// <summary>
        /// Null and non-array input both return null; an int[2,3] flattens row by row into six
        /// elements.
        /// </summary>
        public object[] Separate(object obj)
        {
            if (obj==null)
            {
                return null;
            }
                
            if (obj.GetType().IsArray == false)
            {
                return null;
            }
            else
            {
            // An array of references is returned as the same instance; an array of values is copied.
            return obj as object[] ?? ((Array)obj).Cast<object>().ToArray();
            }
        }

        }
}
