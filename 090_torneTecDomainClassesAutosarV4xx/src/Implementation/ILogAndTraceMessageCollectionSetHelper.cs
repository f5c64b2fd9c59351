/*
 * Lazily builds and caches the descriptor for the ILogAndTraceMessageCollectionSet interface. The
 * getter assigns the field, sets names, description and status, and lists twelve realized
 * interface descriptors, its own first. It then defines one collection property, DltMessages,
 * which is marked splitable with a split key and a latest binding time. The message element type
 * comes from IDltMessageHelper's TypeDescriptor, which is built on demand when read here.
 */
#region Using Directives

using System.Collections.ObjectModel;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for <see cref="ILogAndTraceMessageCollectionSet"/> Interface.
  /// </summary>
  public class ILogAndTraceMessageCollectionSetHelper
  {
    # region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the one instance every read
    /// returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of type interface <see cref="ILogAndTraceMessageCollectionSet"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // This must come before the self-reference added below, so that the nested property read
          // sees a non-null field and returns.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILogAndTraceMessageCollectionSet));
          _typeDescriptor.XsdName = "ILogAndTraceMessageCollectionSet";
          _typeDescriptor.QualifiedName = "LogAndTraceMessageCollectionSet";
          _typeDescriptor.Description = "Collection of DltMessages";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceMessageCollectionSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propDesc = null;
          // DltMessages is optional and unbounded: lower bound 0, upper bound int.MaxValue.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "DltMessages";
          propDesc.XsdName = "DLT-MESSAGES";
          propDesc.QualifiedName = "LogAndTraceMessageCollectionSet.dltMessage";
          propDesc.Description = "Collection of DltMessages in the DltMessageCollectionSet.";
          propDesc.TypeDescriptors.Add(IDltMessageHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = int.MaxValue;
          // Of the properties in this document, only this one is marked splitable. Its Splitkey
          // string names two paths separated by a comma: the message short name and the variation
          // point short label.
          propDesc.IsSplitable = true;
          propDesc.Splitkey = "dltMessage.shortName, dltMessage.variationPoint.shortLabel";
          propDesc.LatestBindingTime = "systemDesignTime";
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
