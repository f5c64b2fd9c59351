/*
 * Builds, on first read, the metadata for IDiagnosticFunctionIdentifierObjectRef, a reference type
 * whose one property, Dest, names its target. The descriptor is cached in a static field and
 * returned as the same instance on each later read. Dest is typed by the function identifier
 * helper's descriptor, so the first read also builds that descriptor if it does not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticFunctionIdentifierObjectRefHelper
  {
    #region TypeDescriptor
    /// <summary>
    /// Holds the descriptor once built; it is null until the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is cached before its lists are filled, so the self-reference just below
          // returns this instance rather than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFunctionIdentifierObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticFunctionIdentifierObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticFunctionIdentifierRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticFunctionIdentifier";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor;
          // Dest
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest is given no QualifiedName, unlike the properties of the non-reference helpers.
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticFunctionIdentifierHelper.TypeDescriptor);
          // Lower and upper multiplicity of 1 make Dest required and single, so a reference always
          // names exactly one target.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion  
  }
}
