/*
 * Builds, once, the runtime type descriptor for the reference interface that points at a mode
 * declaration group prototype. The first read of TypeDescriptor creates the descriptor and stores
 * it in the static field. It then records names, status and realized interface descriptors, and
 * adds one property for the reference target. Later reads return the same object.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// Interface for object reference. Valid target types are:     <br/> ModeDeclarationGroupPrototype
  /// </design>
  public class IModeDeclarationGroupPrototypeObjectRefHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the one shared descriptor
    /// that every later read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything else. That way, when the self entry below reads
          // this class's TypeDescriptor, the field is already non-null and the same object comes
          // back, so the call does not recurse without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeObjectRef));
          _typeDescriptor.XsdName = "IModeDeclarationGroupPrototypeObjectRef";
          _typeDescriptor.QualifiedName = @"ModeDeclarationGroupPrototypeRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ModeDeclarationGroupPrototype";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Self entry: the realized list starts with this descriptor itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // Dest gets no QualifiedName, unlike the properties in the non-reference helpers.
            propertyDescriptor.Name = @"Dest";
            propertyDescriptor.XsdName = @"DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
            // Lower and upper both 1: the reference must name exactly one target, typed by the
            // prototype descriptor added above.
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
