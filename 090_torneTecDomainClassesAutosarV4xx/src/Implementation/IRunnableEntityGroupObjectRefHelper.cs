/*
 * Builds and caches the descriptor for IRunnableEntityGroupObjectRef, a reference whose single
 * Dest property points at a RunnableEntityGroup. The descriptor realizes the generic object-ref,
 * ref and AutosarObject helper descriptors besides itself. Reading Dest's type pulls in the
 * RunnableEntityGroup descriptor, which the cache keeps to one instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for object reference. Valid target types are:
  ///     RunnableEntityGroup
  /// </summary>
  public class IRunnableEntityGroupObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor 
    {
      get
      {
        if (_typeDescriptor == null) 
        {
          _typeDescriptor = new TypeDescriptor(typeof(IRunnableEntityGroupObjectRef));
          _typeDescriptor.XsdName = "IRunnableEntityGroupObjectRef";
          _typeDescriptor.QualifiedName = "RunnableEntityGroupRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     RunnableEntityGroup";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
        
          // The field already holds the new object, so this self-read returns it instead of
          // re-entering construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              
          // Dest sets no QualifiedName, unlike the properties in the other helpers.
          IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
          dest.Name = "Dest";
          dest.XsdName = "DEST";
          dest.Description = "Attribute DEST.";
          dest.TypeDescriptors.Add(IRunnableEntityGroupHelper.TypeDescriptor);
          // Lower and upper bounds of 1 make Dest required and single-valued, the only mandatory
          // property among these helpers.
          dest.LowerMultiplicity = 1;
          dest.UpperMultiplicity = 1;
          dest.LifeCycleStatus = "valid";
        
        }
        return _typeDescriptor;
      }
    }
  }
}
