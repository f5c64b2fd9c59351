/*
 * Lazily builds the descriptor for a reference that targets a mode declaration mapping set. It
 * follows the same layout as the other object reference helpers. The first read of TypeDescriptor
 * assigns the field and lists itself plus the autosar object reference, reference and object
 * descriptors as realized interfaces. It then defines a mandatory Dest property typed by the
 * IModeDeclarationMappingSetHelper descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// Interface for object reference. Valid target types are:     <br/> ModeDeclarationMappingSet
  /// </design>
  public class IModeDeclarationMappingSetObjectRefHelper
  {
    /// <summary>
    /// Null until the first read; it then holds the one descriptor that every read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored before the self entry so that read finds a non-null field and returns this
          // object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationMappingSetObjectRef));
          _typeDescriptor.XsdName = "IModeDeclarationMappingSetObjectRef";
          _typeDescriptor.QualifiedName = @"ModeDeclarationMappingSetRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ModeDeclarationMappingSet";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationMappingSetObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"Dest";
            propertyDescriptor.XsdName = @"DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // On a cold start, reading the set helper here builds the set, mapping, mode
            // declaration reference and mode declaration descriptors in a chain.
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationMappingSetHelper.TypeDescriptor);
            // Lower and upper both 1: the reference must name exactly one mapping set.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
