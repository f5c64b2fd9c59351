/*
 * Lazily builds and caches the descriptor for the IList interface. The getter stores the new
 * object first and then adds its names, description and status, the five interface descriptors it
 * realizes, and two property descriptors. The properties are the optional list kind and the list
 * items. The item property pulls in IItemHelper's descriptor, which is built at that moment if
 * nothing has read it yet.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for <see cref="IList"/> Interface.
  /// </summary>
  public class IListHelper
  {
    # region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the single shared
    /// descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of type interface <see cref="IList"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // Set before any realized interface is added, because the first one added is this
          // helper's own TypeDescriptor. That nested read has to see a non-null field to return
          // instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IList));
          _typeDescriptor.XsdName = "IList";
          _typeDescriptor.QualifiedName = "List";
          _typeDescriptor.Description = "This meta-class represents the ability to express a list. The kind of list is specified in the attribute.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IListHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propDesc = null;
          // Type carries no type descriptors and allows 0 to 1 values, so the attribute may be
          // left out.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "Type";
          propDesc.XsdName = "TYPE";
          propDesc.QualifiedName = "List.type";
          propDesc.Description = "The type of the list. Default is \"UNNUMBER\"";
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "Items";
          propDesc.XsdName = "ITEM";
          propDesc.QualifiedName = "List.item";
          propDesc.Description = "this represents a particular list item. Note that this is again a documentation block.Therefore lists can be arbitrarily nested. It is discouraged to have a very deep nesting.";
          // Items needs at least one entry (lower bound 1) and has no practical upper limit
          // (int.MaxValue). Unlike Type, it also records a latest binding time.
          propDesc.TypeDescriptors.Add(IItemHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 1;
          propDesc.UpperMultiplicity = int.MaxValue;
          propDesc.LatestBindingTime = "postBuild";
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
