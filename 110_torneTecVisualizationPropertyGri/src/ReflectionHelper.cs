/*
 * Finds the properties that every object or type in a multi-selection shares, so one grid row can
 * stand for all of them. Each method takes the first entry's descriptor collection as the master
 * list and keeps its browsable descriptors. For each one it looks up a descriptor of the same name
 * in every other entry's collection, and a property survives only when every entry has it with the
 * identical PropertyType. The first two methods pair the aligned descriptors with one converter
 * chosen from the first entry. Null input returns null, while an input with no usable entries
 * gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid
{
    internal static class ReflectionHelper
    {
        #region TypeConverter access helper methods

        /// <summary>
        /// Type-based variant: descriptors come from TypeDescriptor.GetProperties on each type,
        /// while the value used to pick a converter is still read from objects[0]; an empty objects
        /// array only leaves that value null, because the read sits in a try block.
        /// </summary>
        public static IEnumerable<PropertyDescriptorInfo> GetPropertiesFromType(Core core, ITypeDescriptorContext[] contexts, Type[] types, object[] objects, TypeConverter typeConverter = null)
        {
            if (types == null || objects == null || core == null)
            {
                return null;
            }

            var properties = new List<PropertyDescriptorInfo>();
            var descriptors = new List<PropertyDescriptorCollection>();

            int i = -1;
            foreach (var t in types)
            {
                i++;

                if (t == null)
                {
                    continue;
                }

                var converter = typeConverter != null ? typeConverter : core.GetConverter(t);
                var context = contexts != null && contexts.Length > i ? contexts[i] : default(ITypeDescriptorContext);
                var props = TypeDescriptor.GetProperties(t);

                descriptors.Add(props);
            }

            if (descriptors.Any())
            {
                var descriptorCollection = descriptors.FirstOrDefault();
                if (descriptorCollection != null)
                {
                    // Only the first collection drives the loop, so properties that exist only on
                    // later entries never appear.
                    foreach (PropertyDescriptor descriptor in descriptorCollection)
                    {
                        if (descriptor == null || !descriptor.IsBrowsable)
                        {
                            continue;
                        }

                        object value = null;

                        try
                        {
                            // The value is read only to choose a converter below; a getter that
                            // throws leaves it null rather than aborting the whole list.
                            value = descriptor.GetValue(objects[0]);
                        }
                        catch { }

                        TypeConverter converter;

                        try
                        {
                            converter = descriptor.Converter;
                            // A ReferenceConverter is swapped for the core's converter, taken from
                            // the current value when there is one and otherwise from the declared
                            // property type; any exception here falls back to a plain
                            // TypeConverter.
                            if (converter is ReferenceConverter)
                            {
                                converter = value == null ? core.GetConverter(descriptor.PropertyType) : core.GetConverter(value);
                            }
                        }
                        catch
                        {
                            converter = new TypeConverter();
                        }

                        bool canChoose = false;

                        // Slot k holds the matching descriptor of entry k, and slot 0 holds the
                        // master one; the array is only handed out when every slot was filled.
                        PropertyDescriptor[] innerDescriptors = new PropertyDescriptor[types.Length];
                        innerDescriptors[0] = descriptor;

                        for (int i2 = 1; i2 < types.Length; ++i2)
                        {
                            // Find matches the name case-sensitively, and descriptors[i2] lines up
                            // with entry i2 only while no null entry was skipped above.
                            var otherDescriptor = descriptors[i2].Find(descriptor.Name, false);

                            innerDescriptors[i2] = otherDescriptor;

                            if (otherDescriptor != null)
                            {
                                if (otherDescriptor.PropertyType != descriptor.PropertyType)
                                {
                                    canChoose = true;
                                    break;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                canChoose = true;
                                break;
                            }
                        }

                        // Example: for types A { int Width; string Name } and B { int Width;
                        // object Name }, Width is kept with [A.Width, B.Width] and Name is dropped
                        // because the types differ.
                        if (!canChoose)
                        {
                            properties.Add(new PropertyDescriptorInfo(innerDescriptors, converter));
                        }
                    }
                }
            }

            return properties;
        }

        /// <summary>
        /// Object-based variant used by CreatePropertyContainers; each object's converter may
        /// supply its own property list, so the result can differ from the plain TypeDescriptor
        /// view of the type.
        /// </summary>
        public static IEnumerable<PropertyDescriptorInfo> GetPropertiesFromObjects(Core core, ITypeDescriptorContext[] contexts, object[] objects, TypeConverter typeConverter = null)
        {
            if (objects == null || core == null)
            {
                return null;
            }

            var properties = new List<PropertyDescriptorInfo>();
            var descriptors = new List<PropertyDescriptorCollection>();

            int i = -1;
            foreach (var t in objects)
            {
                // i counts every slot, including skipped nulls, so contexts[i] stays paired with
                // objects[i]; a missing or short contexts array yields a null context.
                i++;

                if (t == null)
                {
                    continue;
                }

                var converter = typeConverter ?? core.GetConverter(t);
                var context = contexts != null && contexts.Length > i ? contexts[i] : default(ITypeDescriptorContext);
                // A converter that supports properties supplies the list through GetProperties
                // with the context; otherwise the object's TypeDescriptor properties are used.
                var props = converter.GetPropertiesSupported() ? converter.GetProperties(context, t) : TypeDescriptor.GetProperties(t);
                
                descriptors.Add(props);
            }

            if (descriptors.Any())
            {
                var descriptorCollection = descriptors.FirstOrDefault();
                if (descriptorCollection != null)
                {
                    foreach (PropertyDescriptor descriptor in descriptorCollection)
                    {
                        if (descriptor == null || !descriptor.IsBrowsable)
                        {
                            continue;
                        }

                        object value = null;

                        try
                        {
                            value = descriptor.GetValue(objects[0]);
                        }
                        catch { }

                        TypeConverter converter;

                        try
                        {
                            converter = descriptor.Converter;
                            if (converter is ReferenceConverter)
                            {
                                converter = value == null ? core.GetConverter(descriptor.PropertyType) : core.GetConverter(value);
                            }
                        }
                        catch
                        {
                            converter = new TypeConverter();
                        }

                        bool canChoose = false;

                        PropertyDescriptor[] innerDescriptors = new PropertyDescriptor[objects.Length];
                        innerDescriptors[0] = descriptor;

                        // A single selected object skips this loop, so every browsable property it
                        // has is returned.
                        for (int i2 = 1; i2 < objects.Length; ++i2)
                        {
                            var otherDescriptor = descriptors[i2].Find(descriptor.Name, false);

                            innerDescriptors[i2] = otherDescriptor;

                            if (otherDescriptor != null)
                            {
                                if (otherDescriptor.PropertyType != descriptor.PropertyType)
                                {
                                    canChoose = true;
                                    break;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                canChoose = true;
                                break;
                            }
                        }

                        if (!canChoose)
                        {
                            properties.Add(new PropertyDescriptorInfo(innerDescriptors, converter));
                        }
                    }
                }
            }

            return properties;
        }
        
        /// <summary>
        /// Convenience overload with no contexts and no forced converter, so each object's own
        /// converter from the core is used.
        /// </summary>
        public static IEnumerable<PropertyDescriptorInfo> GetPropertiesFromObjects(Core core, object[] objects)
        {
            return GetPropertiesFromObjects(core, null, objects, null);
        }

        /// <summary>
        /// Returns bare descriptors rather than PropertyDescriptorInfo, and drops non-browsable
        /// descriptors per type before comparing; null input returns null, and a sequence of only
        /// nulls returns an empty list.
        /// </summary>
        public static List<PropertyDescriptor> GetPropertiesFromTypes(IEnumerable<Type> types)
        {
            if (types == null) return null;

            var descriptors = new List<PropertyDescriptor>();

            var collections = new List<PropertyDescriptorCollection>();

            foreach (var t in types)
            {
                if (t == null)
                {
                    continue;
                }
                List<PropertyDescriptor> props = new List<PropertyDescriptor>();

                foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(t))
                {
                    if (!descriptor.IsBrowsable)
                    {
                        continue;
                    }

                    props.Add(descriptor);
                }

                collections.Add(new PropertyDescriptorCollection(props.ToArray()));
            }

            if (collections.Any())
            {
                var firstCollection = collections.FirstOrDefault();

                foreach (PropertyDescriptor descriptor in firstCollection)
                {
                    bool canChoose = false;

                    // collections[i] belongs to the i-th type only when no null type was skipped,
                    // the same rule as in the methods above.
                    for (int i = 1; i < types.Count(); ++i)
                    {
                        var otherCollection = collections[i];
                        var otherDescriptor = otherCollection.Find(descriptor.Name, false);

                        if (otherDescriptor != null)
                        {
                            if (!otherDescriptor.IsBrowsable)
                            {
                                canChoose = true;
                                break;
                            }
                            else
                            {
                                if (otherDescriptor.PropertyType != descriptor.PropertyType)
                                {
                                    canChoose = true;
                                    break;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            canChoose = true;
                            break;
                        }
                    }

                    // A descriptor survives only if every other type exposes a browsable one with
                    // the same name and the identical PropertyType.
                    if (!canChoose)
                    {
                        descriptors.Add(descriptor);
                    }
                }
            }

            return descriptors;
        }

        #endregion
    }
}
