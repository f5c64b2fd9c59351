/*
 * Builds and caches the descriptor for ICryptoProviderObjectRef on its first read. This reference
 * type carries one required Dest property, whose type is the ICryptoProvider descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary> The type descriptor for the <see cref="ICryptoProviderObjectRef" /> interface.</summary>
  public class ICryptoProviderObjectRefHelper
  {
    /// <summary>
    /// Holds the cached descriptor. It is null until the getter first runs.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary> The type descriptor for the <see cref="ICryptoProviderObjectRef" /> interface.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field is set before the self-entry and before ICryptoProviderHelper is read, so
          // neither read re-enters this block.
          _typeDescriptor = new TypeDescriptor(typeof(ICryptoProviderObjectRef));
          _typeDescriptor.XsdName = "ICryptoProviderObjectRef";
          _typeDescriptor.QualifiedName = "CryptoProviderRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CryptoProvider";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoProviderObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Create property descriptor for Dest
          IPropertyDescriptor pDest = _typeDescriptor.PropertyDescriptors.AddNew();
          // No QualifiedName is assigned to Dest, so it keeps whatever value AddNew gave it.
          pDest.Name = "Dest";
          pDest.XsdName = "DEST";
          pDest.Description = "Attribute DEST.";
          // This reads ICryptoProviderHelper's getter and builds that descriptor if it does not
          // exist yet.
          pDest.TypeDescriptors.Add(ICryptoProviderHelper.TypeDescriptor);
          // The bounds 1..1 make Dest required and single, unlike the optional 0..1 properties in
          // the other helpers.
          pDest.LowerMultiplicity = 1;
          pDest.UpperMultiplicity = 1;
          pDest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
