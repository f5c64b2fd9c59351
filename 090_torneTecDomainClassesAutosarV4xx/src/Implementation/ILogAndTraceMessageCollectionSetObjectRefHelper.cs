/*
 * Lazily builds and caches the descriptor for ILogAndTraceMessageCollectionSetObjectRef, a
 * reference type whose single Dest property targets ILogAndTraceMessageCollectionSet. The getter
 * assigns the field, sets names, description and status, lists four realized interface
 * descriptors, its own first, and adds Dest. Reading the target helper's TypeDescriptor while Dest
 * is built creates that descriptor if nothing has read it yet.
 */
#region Using Directives

using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for <see cref="ILogAndTraceMessageCollectionSetObjectRef"/> Interface.
  /// </summary>
  public class ILogAndTraceMessageCollectionSetObjectRefHelper
  {
    # region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of type interface <see cref="ILogAndTraceMessageCollectionSetObjectRef"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // Assigned before the self-reference below, which would otherwise recurse without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILogAndTraceMessageCollectionSetObjectRef));
          _typeDescriptor.XsdName = "ILogAndTraceMessageCollectionSetObjectRef";
          _typeDescriptor.QualifiedName = "LogAndTraceMessageCollectionSetRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     LogAndTraceMessageCollectionSet";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceMessageCollectionSetObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propDesc = null;
          // Dest has both bounds set to 1, so exactly one target is required. Its type descriptor
          // is the collection set descriptor from ILogAndTraceMessageCollectionSetHelper.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "Dest";
          propDesc.XsdName = "DEST";
          propDesc.Description = "Attribute DEST.";
          propDesc.TypeDescriptors.Add(ILogAndTraceMessageCollectionSetHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 1;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
