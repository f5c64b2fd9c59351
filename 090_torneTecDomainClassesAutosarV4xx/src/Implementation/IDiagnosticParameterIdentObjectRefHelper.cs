/*
 * Builds and caches the serialization metadata for the reference interface whose DEST property
 * must point to a DiagnosticParameterIdent. On the first read, the static getter creates the
 * descriptor, sets its XML name, qualified name and flags, and lists the interface descriptors it
 * realizes. It then adds one mandatory property. Every later read returns the same cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation; // ITypeDescriptor, IPropertyDescriptor
  using torneTec.DomainClasses.Autosar.Foundation.Implementation; // generic implementations

  /// <summary>The <c>IDiagnosticParameterIdentObjectRef</c> interface helper for xml serialization.</summary>
  public class IDiagnosticParameterIdentObjectRefHelper
  {                
    #region fields
    /// <summary>
    /// Starts as null and is set only inside the getter below, so the first read of TypeDescriptor
    /// builds the descriptor and every later read reuses it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // fields


    #region properties
    /// <summary>The <c>TypeDescriptor</c> property of the <c>IDiagnosticParameterIdentObjectRef</c> interface helper.</summary>
    /// <value>The type descriptor of the associated type.</value>
    /// <returns>The actual type descriptor is retrieved.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any realized-interface lookup, so the self-reference
          // further down finds a non-null value and returns instead of recursing without end.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticParameterIdentObjectRef));

          _typeDescriptor.XsdName = "IDiagnosticParameterIdentObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticParameterIdentRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticParameterIdent";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Calls this same getter; because the field is already set, it returns the half-built
          // descriptor, which becomes the first entry of its own realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterIdentObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propDescDest = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescDest.Name = "Dest";
          propDescDest.XsdName = "DEST";
          propDescDest.Description = "Attribute DEST.";
          propDescDest.TypeDescriptors.Add(IDiagnosticParameterIdentHelper.TypeDescriptor);
          // Lower and upper multiplicity of 1 make DEST required and single-valued.
          propDescDest.LowerMultiplicity = 1;
          propDescDest.UpperMultiplicity = 1;
          propDescDest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion // properties

  } // IDiagnosticParameterIdentObjectRefHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
