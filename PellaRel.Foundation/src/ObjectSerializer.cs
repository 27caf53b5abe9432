/*
 * Copies an object's public properties into a ParameterDict and back by reflection, handling only
 * int, double, string, float and bool values. The property's current runtime value decides which
 * typed Add or Get overload is called. As a result, null values are skipped in both directions and
 * any other type is ignored. Deserialize also skips read-only properties and names absent from the
 * dictionary.
 */
using System;
using System.Reflection;

namespace PellaRel.Foundation
{
    public class ObjectSerializer
    {
        public static void Serialize(object obj, ParameterDict parameters)
        {
            Type objType = obj.GetType();
            PropertyInfo[] properties = objType.GetProperties();

            foreach (PropertyInfo property in properties)
            {
                object value = property.GetValue(obj, null);
                string name = property.Name;
                if (value == null)
                {
                    continue;
                }
                // This is an exact runtime-type match. An enum, long or decimal value falls
                // through every branch and is not stored, while a nullable int holding a value
                // boxes to int and is stored.
                if (value.GetType() == typeof(int))
                {
                    parameters.Add(name, (int)value);
                }
                else if (value.GetType() == typeof(double))
                {
                    parameters.Add(name, (double)value);
                }
                else if (value.GetType() == typeof(string))
                {
                    parameters.Add(name, (string)value);
                }
                else if (value.GetType() == typeof(float))
                {
                    parameters.Add(name, (float)value);
                }
                else if (value.GetType() == typeof(bool))
                {
                    parameters.Add(name, (bool)value);
                }
            }
        }

        public static void Deserialize(object obj, ParameterDict parameters)
        {
            Type objType = obj.GetType();
            PropertyInfo[] properties = objType.GetProperties();

            foreach (PropertyInfo property in properties)
            {
                if (!property.CanWrite)
                {
                    continue;
                }
                // The current value is read only to pick its type and is passed to Get. For
                // example, an int property holding 5, with its name present, calls Get(name, 5). A
                // property whose current value is null is never restored, even when the dictionary
                // holds it.
                object value = property.GetValue(obj, null);
                string name = property.Name;
                // A null from Find means the name is absent, so the property keeps its current
                // value.
                if (null == parameters.Find(name))
                {
                    continue;
                }
                if (value == null)
                {
                    continue;
                }
                if (value.GetType() == typeof(int))
                {
                    property.SetValue(obj, parameters.Get(name, (int)value), null);
                }
                else if (value.GetType() == typeof(double))
                {
                    property.SetValue(obj, parameters.Get(name, (double)value), null);
                }
                else if (value.GetType() == typeof(string))
                {
                    property.SetValue(obj, parameters.Get(name, (string)value), null);
                }
                else if (value.GetType() == typeof(float))
                {
                    property.SetValue(obj, parameters.Get(name, (float)value), null);
                }
                else if (value.GetType() == typeof(bool))
                {
                    property.SetValue(obj, parameters.Get(name, (bool)value), null);
                }
            }
        }
    }
}
