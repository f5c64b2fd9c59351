/*
 * Lazily builds and caches the descriptor for a typed reference whose only allowed target is a
 * client-server BSW entry. It has one mandatory DEST property that points at that entry's
 * descriptor. Reading it also forces the entry helper's descriptor to be built if that has not
 * happened yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Object reference to a BswModuleClientServerEntry.</summary>
  public class IBswModuleClientServerEntryObjectRefHelper
  {
    #region ITypeDescriptor

    /// <summary>Meta-data object associated to the proxy.</summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Get the meta-data object associated to the proxy.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // The cache is assigned first so that the self read a few lines below returns this same
          // instance instead of re-entering construction.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleClientServerEntryObjectRef));
          _typeDescriptor.XsdName = "IBswModuleClientServerEntryObjectRef";
          _typeDescriptor.QualifiedName = "BswModuleClientServerEntryRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     " +
            "BswModuleClientServerEntry";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor names itself first, then the generic reference and object interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          Foundation.IPropertyDescriptor d0 = _typeDescriptor.PropertyDescriptors.AddNew();
          d0.Name = "Dest";
          d0.XsdName = "DEST";
          // DEST gets no QualifiedName here, unlike the properties on the entry descriptor.
          d0.Description = "Attribute DEST.";
          d0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleClientServerEntryHelper.TypeDescriptor);
          // Lower and upper multiplicity of 1 make DEST required and single-valued, so a reference
          // without a target does not match this descriptor.
          d0.LowerMultiplicity = 1;
          d0.UpperMultiplicity = 1;
          d0.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
