using System;
using torneTec.DomainClasses.Autosar.Foundation;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class contains the informational part of the IDiagnosticReadMemoryByAddressClassObjectRef metamodel type and helper methods to handle the model data.<br/>
  /// <br/>
  /// Interface for object reference. Valid target types are:<br/>
  /// DiagnosticReadMemoryByAddressClass
  /// </summary>
  /// <remarks>
  /// <br/>
  /// Maps to XSD type: IDiagnosticReadMemoryByAddressClassObjectRef<br/>
  /// Qualified name inside model: DiagnosticReadMemoryByAddressClassRef<br/></remarks>
  public class IDiagnosticReadMemoryByAddressClassObjectRefHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Stays null until the first read of TypeDescriptor, which builds the descriptor once and
    /// keeps it for every later read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor object, which holds informational meta-data of the metamodel type at runtime. You can get e.g. queryable property accessor objects via this descriptor.<br/>
    /// <br/>
    /// Interface for object reference. Valid target types are:<br/>
    /// DiagnosticReadMemoryByAddressClass
    /// </summary>
    /// <remarks>
    /// <br/>
    /// Maps to XSD type: IDiagnosticReadMemoryByAddressClassObjectRef<br/>
    /// Qualified name inside model: DiagnosticReadMemoryByAddressClassRef
    /// </remarks>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check has no lock, so two threads reading at the same time can each build a
        // descriptor, and the one assigned last is kept.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the realized interfaces are added, so the self-reference
          // on the next lines gets this same half-built instance instead of recursing without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadMemoryByAddressClassObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticReadMemoryByAddressClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticReadMemoryByAddressClassRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticReadMemoryByAddressClass";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type lists itself first among its realized interfaces, followed by the reference
          // and object bases, so a lookup over this list also matches the type itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadMemoryByAddressClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Dest has multiplicity exactly 1, so a reference of this kind always needs one target
          // of the read-memory class type.
          Foundation.IPropertyDescriptor propertyDescriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Dest.Name = "Dest";
          propertyDescriptor_Dest.XsdName = "DEST";
          propertyDescriptor_Dest.Description = "Attribute DEST.";
          // Reading the target helper here builds that helper's descriptor too, if it has not been
          // built yet.
          propertyDescriptor_Dest.TypeDescriptors.Add(IDiagnosticReadMemoryByAddressClassHelper.TypeDescriptor);
          propertyDescriptor_Dest.LowerMultiplicity = 1;
          propertyDescriptor_Dest.UpperMultiplicity = 1;
          propertyDescriptor_Dest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor
  }
}
