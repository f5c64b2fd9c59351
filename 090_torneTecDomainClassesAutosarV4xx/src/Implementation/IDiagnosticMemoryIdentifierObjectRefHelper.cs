/*
 * Describes the object-reference interface whose valid target is a DiagnosticMemoryIdentifier. The
 * descriptor is built on the first read of TypeDescriptor and cached in a static field. It
 * realizes three reference and object interfaces and has one required Dest attribute, whose type
 * is the DiagnosticMemoryIdentifier descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticMemoryIdentifierObjectRefHelper
  {
    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for the corresponding interface or class type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before setup so that the re-entrant self-entry read returns this partly built
          // object rather than recursing.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(
            typeof(IDiagnosticMemoryIdentifierObjectRef));

          // Add reference to self (type descriptor for this class)
          _typeDescriptor.XsdName = "IDiagnosticMemoryIdentifierObjectRef";
          _typeDescriptor.QualifiedName = @"DiagnosticMemoryIdentifierRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticMemoryIdentifier";
          _typeDescriptor.IsInterface = true;
          #region Legacy Support for semantic versioning
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion // Legacy Support

          // Add reference to all realized interfaces (base classes)
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Attribute "DEST"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "Dest";
            pd.XsdName = "DEST";
            pd.Description = @"Attribute DEST.";

            // Reading this descriptor builds the DiagnosticMemoryIdentifier descriptor if it does
            // not exist yet.
            pd.TypeDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor);
            // Multiplicity 1..1 makes Dest required and single-valued. It is the only property in
            // these descriptors with a lower bound of 1, and the only one without a QualifiedName.
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }
        }
        return _typeDescriptor;
      }
    }
    #endregion // TypeDescriptor
  }
}
