/*
 * Supplies lazily built serialization metadata for the support-info interface: its XML and
 * qualified names, the interfaces it realizes, and one optional SUPPORT-INFO-BIT property. The
 * first read of TypeDescriptor constructs and fills the descriptor, and every later read returns
 * the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation; // ITypeDescriptor, IPropertyDescriptor
  using torneTec.DomainClasses.Autosar.Foundation.Implementation; // generic implementations

  /// <summary>The <c>IDiagnosticParameterSupportInfo</c> interface helper for xml serialization.</summary>
  public class IDiagnosticParameterSupportInfoHelper
  {                
    #region fields
    /// <summary>
    /// Holds the descriptor once it is built; it stays null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // fields


    #region properties
    /// <summary>The <c>TypeDescriptor</c> property of the <c>IDiagnosticParameterSupportInfo</c> interface helper.</summary>
    /// <value>The type descriptor of the associated type.</value>
    /// <returns>The actual type descriptor is retrieved.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored in the field before it is filled, so the recursive read in the first
          // realized-interface entry returns this object at once instead of starting construction
          // again.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticParameterSupportInfo));

          _typeDescriptor.XsdName = "IDiagnosticParameterSupportInfo";
          _typeDescriptor.QualifiedName = "DiagnosticParameterSupportInfo";
          _typeDescriptor.Description = "This represents a way to define which bit of the supportInfo is representing this part of the PID";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Self-reference: it resolves to the descriptor being built, so the type is listed first
          // among the interfaces it realizes.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterSupportInfoHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // The returned property descriptor is never added anywhere else, so the collection
          // created by AddNew holds it, and the lines below configure it in place.
          IPropertyDescriptor propDescSupportInfoBit = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescSupportInfoBit.Name = "SupportInfoBit";
          propDescSupportInfoBit.XsdName = "SUPPORT-INFO-BIT";
          propDescSupportInfoBit.QualifiedName = "DiagnosticParameterSupportInfo.supportInfoBit";
          propDescSupportInfoBit.Description = "defines the bit in the SupportInfo byte, which represents the PID DataElement pidSize / position / size. Unit: byte.";
          // Multiplicity 0..1 makes SUPPORT-INFO-BIT optional, with at most one value.
          propDescSupportInfoBit.LowerMultiplicity = 0;
          propDescSupportInfoBit.UpperMultiplicity = 1;
          propDescSupportInfoBit.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion // properties

  } // IDiagnosticParameterSupportInfoHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
