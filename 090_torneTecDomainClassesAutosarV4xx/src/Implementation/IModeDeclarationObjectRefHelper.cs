/*
 * Gives, on first request, the descriptor for a reference to a single mode declaration.
 * TypeDescriptor builds it once, registers four realized interface descriptors including itself,
 * and adds a mandatory Dest property typed by the IModeDeclarationHelper descriptor. The mapping,
 * instance reference and transmission mode condition helpers all use this descriptor as the type
 * of their mode declaration reference properties.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// Interface for object reference. Valid target types are:     <br/> ModeDeclaration
  /// </design>
  public class IModeDeclarationObjectRefHelper
  {
    /// <summary>
    /// Null before the first read; it is shared by all later reads.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned first, so the self-referencing Add below gets this object back rather than
          // entering the build again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationObjectRef));
          _typeDescriptor.XsdName = "IModeDeclarationObjectRef";
          _typeDescriptor.QualifiedName = @"ModeDeclarationRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ModeDeclaration";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"Dest";
            propertyDescriptor.XsdName = @"DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // Reading this helper builds the mode declaration descriptor, with its ten realized
            // interfaces, if it is still null.
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationHelper.TypeDescriptor);
            // Lower and upper both 1: exactly one mode declaration target.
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
