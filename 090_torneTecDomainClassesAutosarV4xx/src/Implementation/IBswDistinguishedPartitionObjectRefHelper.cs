/*
 * Lazily builds and caches the descriptor for a reference to a BswDistinguishedPartition. It ties
 * the reference type to the generic object-reference interfaces and gives it one mandatory Dest
 * property whose type is the partition descriptor. Reading it forces
 * IBswDistinguishedPartitionHelper to build its own descriptor if that has not happened yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswDistinguishedPartitionObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set first so that reading TypeDescriptor on the next lines returns this
          // object instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IBswDistinguishedPartitionObjectRef));
          _typeDescriptor.XsdName = "IBswDistinguishedPartitionObjectRef";
          _typeDescriptor.QualifiedName = "BswDistinguishedPartitionRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswDistinguishedPartition";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Realizes itself first, then the reference interfaces IAutosarObjectRef and IRef, then
          // the base object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor destPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          destPropertyDesc.Name = "Dest";
          destPropertyDesc.XsdName = "DEST";
          destPropertyDesc.Description = "Attribute DEST.";
          // Reading the partition helper's TypeDescriptor here triggers its lazy build, so both
          // descriptors are ready once this getter returns.
          destPropertyDesc.TypeDescriptors.Add(IBswDistinguishedPartitionHelper.TypeDescriptor);
          // Lower and upper multiplicity of 1 make Dest exactly one, required, unlike the optional
          // references on the other types.
          destPropertyDesc.LowerMultiplicity = 1;
          destPropertyDesc.UpperMultiplicity = 1;
          destPropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
