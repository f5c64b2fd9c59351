/*
 * Presents an enumerable instance as a configuration collection and wraps each element in a
 * descriptor lazily, each time it is enumerated. New elements are added by calling a named public,
 * parameterless instance method through reflection. IsAddSupported gates this by requiring a
 * writable, resizable IList and a matching method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
  /// <summary>
  /// Implementation of <see cref="ListCollectionDescriptor"/>.
  /// </summary>
  internal class ListCollectionDescriptor : ConfigurationCollectionDescriptor
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ListCollectionDescriptor"/> class.
    /// </summary>
    /// <param name="instance">The instance.</param>
    public ListCollectionDescriptor(IEnumerable instance, string createMethodName, CollectionEditor editor)
      : base(instance)
    {
      MethodName = createMethodName;
      CollectionEditor = editor;
    }

    public CollectionEditor CollectionEditor { get; private set; }

    /// <inheritdoc/>
    public override IEnumerable<ConfigurationDescriptor> Items
    {
      get
      {
        // Descriptors are built again on every enumeration; a null element yields a null entry.
        return from element in Instance.Cast<object>()
               select CreateDescriptor(element);
      }
    }

    public string MethodName { get; private set; }

    /// <inheritdoc/>
    public override void Add(ConfigurationCollectionAddElementInfo infoText)
    {
      // The info argument is not used; the method is invoked with no arguments, which matches the
      // zero-parameter check in IsAddSupported.
      Instance.GetType().InvokeMember(MethodName,
        BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
        null, base.Instance, null);
    }

    /// <inheritdoc/>
    public override bool IsAddSupported()
    {
      IList list = Instance as IList;

      // All four conditions must hold: an IList, a non-empty method name, a public parameterless
      // method with that name, and a list that is neither fixed-size nor read-only.
      return list is object &&
        !string.IsNullOrEmpty(MethodName) &&
        base.Instance.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(
          m => m.Name == MethodName && m.GetParameters().Length == 0) != null &&
      (!list.IsFixedSize && !list.IsReadOnly);
    }

    private ConfigurationDescriptor CreateDescriptor(object instance)
    {
      if (instance is null)
      {
        return null;
      }

      // The descriptor type named on the element's class takes precedence; it is constructed with
      // the element as its only argument.
      ConfigurationDescriptorAttribute attribute = Attribute.GetCustomAttribute(instance.GetType(),
        typeof(ConfigurationDescriptorAttribute))
        as ConfigurationDescriptorAttribute;
      if (attribute is object)
      {
        return Activator.CreateInstance(attribute.ConfigurationDescriptorType,
          instance) as ConfigurationDescriptor;
      }

      // An element that is already a descriptor is used as it is; any other element is wrapped
      // with the shared collection editor.
      if (instance is ConfigurationDescriptor descriptor)
      {
        return descriptor;
      }

      return new ListElementDescriptor(instance, CollectionEditor);
    }
  }
}
