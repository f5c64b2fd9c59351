/*
 * Modal UITypeEditor that opens a ConfigurationDialog to edit, in place, the collection held by
 * the selected property of one or more objects. EditValue reads the collection from each selected
 * instance and has CreateDescriptor wrap each one in a ConfigurationCollectionDescriptor.
 * Descriptors that CreateDescriptor instantiates are recorded in a shared list, which EditValue
 * disposes and empties after the dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using torneTec.Visualization.PropertyGrid.Editors;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
    /// <summary>
    /// Provides a user interface for editing a collection of elements. The collection is
    /// represented by an ImplsGridConfigurationDescriptor instance.
    /// </summary>
    public class CollectionEditor : UITypeEditor
    {
        /// <summary>
        /// The collections are edited in place through the dialog, and the original value is always
        /// returned. The grid's instance is an object array, one entry per selected object, or the
        /// one selected object itself.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a context there is no instance or property to read, so null is returned
            // rather than the incoming value.
            if (context == null)
            {
                return null;
            }

            // A multi-selection arrives as an object array; any other instance, including null, is
            // wrapped as a one-element array, so items is never null here.
            var items = context.Instance as object[] ?? new[] { context.Instance };
            if (items != null)
            {
                // Each instance's property value is cast to IEnumerable; a non-enumerable value or
                // a missing property descriptor gives null for that entry.
                var collections = items.Select(instance =>
                {
                    if (context.PropertyDescriptor == null)
                    {
                        return null;
                    }

                    return context.PropertyDescriptor.GetValue(instance) as IEnumerable;
                });

                // The attribute's method name is only used by the ListCollectionDescriptor
                // fallback in CreateDescriptor.
                string addMethodName = string.Empty;
                if (context.PropertyDescriptor != null)
                {
                    CreateInstanceMethodNameAttribute attribute = context.PropertyDescriptor.Attributes[typeof(CreateInstanceMethodNameAttribute)] as CreateInstanceMethodNameAttribute;
                    if (attribute != null)
                    {
                        addMethodName = attribute.MethodName;
                    }
                }

                var dialog = new ConfigurationDialog();
                // One selected object edits its collection directly; with two or more, each
                // collection's descriptor is paired with the object at the same index.
                if (collections.Count() == 1)
                {
                    dialog.Items = CreateDescriptor(context.PropertyDescriptor, collections.ToArray()[0], addMethodName);
                }
                else if (collections.Count() > 1)
                {
                    var descriptors = items.Select((x, index) => new MultiSelectionListConfigurationDescriptor(CreateDescriptor(context.PropertyDescriptor, collections.ToArray()[index], addMethodName), x));
                    dialog.Items = new ConfigurationCollectionDescriptor(descriptors);
                }

                if (context.PropertyDescriptor != null)
                {
                    dialog.Caption = context.PropertyDescriptor.DisplayName;
                }

                dialog.ShowDialog();
                // The dialog's items are cleared first, then every descriptor CreateDescriptor
                // created during this call is disposed if it implements IDisposable, and the list
                // is emptied for the next call.
                dialog.Items = null;
                foreach (var descriptor in disposableDescriptors.OfType<IDisposable>())
                {
                    descriptor.Dispose();
                }

                disposableDescriptors.Clear();
            }

            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Priority order: an attribute on the property, then one on the collection's runtime type,
        /// then the collection itself if it already is a descriptor, otherwise a
        /// ListCollectionDescriptor. Only attribute-created descriptors are recorded for disposal.
        /// </summary>
        private ConfigurationCollectionDescriptor CreateDescriptor(MemberDescriptor descriptor, IEnumerable enumerable, string createMethodName)
        {
            if (descriptor != null)
            {
                ConfigurationCollectionDescriptorAttribute attribute = descriptor.Attributes[typeof(ConfigurationCollectionDescriptorAttribute)] as ConfigurationCollectionDescriptorAttribute;
                if (attribute != null)
                {
                    var createdDescriptor = Activator.CreateInstance(attribute.ConfigurationDescriptorType, new object[] { enumerable }) as ConfigurationCollectionDescriptor;
                    disposableDescriptors.Add(createdDescriptor);
                    return createdDescriptor;
                }
            }

            if (enumerable != null)
            {
                ConfigurationCollectionDescriptorAttribute attribute = Attribute.GetCustomAttribute(enumerable.GetType(), typeof(ConfigurationCollectionDescriptorAttribute)) as ConfigurationCollectionDescriptorAttribute;
                if (attribute != null)
                {
                    var createdDescriptor = Activator.CreateInstance(attribute.ConfigurationDescriptorType, new object[] { enumerable }) as ConfigurationCollectionDescriptor;
                    disposableDescriptors.Add(createdDescriptor);
                    return createdDescriptor;
                }

                ConfigurationCollectionDescriptor collectionDescriptor = enumerable as ConfigurationCollectionDescriptor;
                if (collectionDescriptor != null)
                {
                    return collectionDescriptor;
                }
            }

            return new ListCollectionDescriptor(enumerable, createMethodName, this);
        }

        private readonly List<ConfigurationCollectionDescriptor> disposableDescriptors = new List<ConfigurationCollectionDescriptor>();
    }
}
