using System.Collections.Generic;
using System.Reflection;

namespace Cytatra.VendSysMobileX.Helpers
{
    /// <summary>
    /// Shallow copy through reflection: reference-typed properties end up shared between the copy
    /// and the original.
    /// </summary>
    public static class Cloner
    {
        //One way to clone an object, if the object does not have child objects

        public static T Clone<T>(T o) where T : new()
        {
            Utility.SaveMethodName($"Cloner: Function: {Utility.GetMethodName()}");

            // Uses the runtime type, so a subclass passed as T can write properties that T's new
            // instance lacks, which throws.
            var properties = o.GetType().GetRuntimeProperties();
            T objCopy = new T();        // Create a new instance of the object

            foreach (var p in properties)
            {
                // Read-only properties are skipped and keep their default in the copy.
                if (p.CanWrite) // check if we can write a value to this property 
                    p.SetValue(objCopy, p.GetValue(o, null), null); //copy the value from the original value to the clone
            }

            return objCopy; //return the copied object
        }

        //Another way to do a copy of a list of objects

        public static IEnumerable<T> Clone<T>(IEnumerable<T> originalList) where T : new()
        {
            Utility.SaveMethodName($"Cloner: Function: {Utility.GetMethodName()}");

            List<T> clone = new List<T>();

            foreach (var o in originalList)
            {

                var properties = o.GetType().GetRuntimeProperties();
                T objCopy = new T();        // Create a new instance of the object

                foreach (var p in properties)
                {
                    if (p.CanWrite) // check if we can write a value to this property 
                        p.SetValue(objCopy, p.GetValue(o, null), null); //copy the value from the original value to the clone
                }

                clone.Add(objCopy); //add the new object to our list
            }
            return clone; //return the copy
        }
    }
}
