/*
 * Builds, on first read, the metadata for IDiagnosticFunctionInhibitSourceObjectRef, a reference
 * type whose Dest property names an inhibit source as its target. The descriptor is cached in a
 * static field and returned as the same instance on each later read. Dest is typed by the inhibit
 * source helper's descriptor, so reading this one first also builds that descriptor if needed.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticFunctionInhibitSourceObjectRefHelper
  {
    #region TypeDescriptor
    /// <summary>
    /// Cached descriptor; null until the getter first runs.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The instance is stored before its lists are filled, so the self-add just below and any
          // nested read get this instance back.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFunctionInhibitSourceObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticFunctionInhibitSourceObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticFunctionInhibitSourceRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticFunctionInhibitSource";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor;
          // Dest
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest carries no QualifiedName here, matching the other reference helper.
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticFunctionInhibitSourceHelper.TypeDescriptor);
          // Lower and upper bounds of 1 make the target mandatory and single.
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
