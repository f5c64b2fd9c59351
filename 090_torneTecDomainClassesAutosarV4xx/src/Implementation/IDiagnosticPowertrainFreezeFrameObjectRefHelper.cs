/*
 * Builds the cached descriptor for the reference interface that targets a powertrain freeze frame.
 * It has four realized interfaces and a mandatory DEST property typed by
 * IDiagnosticPowertrainFreezeFrameHelper's descriptor. The first read here therefore also builds
 * that freeze-frame descriptor and everything it refers to. Every later read returns the stored
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation; // ITypeDescriptor, IPropertyDescriptor
  using torneTec.DomainClasses.Autosar.Foundation.Implementation; // generic implementations

  /// <summary>The <c>IDiagnosticPowertrainFreezeFrameObjectRef</c> interface helper for xml serialization.</summary>
  public class IDiagnosticPowertrainFreezeFrameObjectRefHelper
  {                
    #region fields
    /// <summary>
    /// Stays null until the first read of TypeDescriptor and is never reset, so one descriptor
    /// serves every caller.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // fields


    #region properties
    /// <summary>The <c>TypeDescriptor</c> property of the <c>IDiagnosticPowertrainFreezeFrameObjectRef</c> interface helper.</summary>
    /// <value>The type descriptor of the associated type.</value>
    /// <returns>The actual type descriptor is retrieved.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored before the realized interfaces are resolved, so the self-reference just below
          // ends at once.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticPowertrainFreezeFrameObjectRef));

          _typeDescriptor.XsdName = "IDiagnosticPowertrainFreezeFrameObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticPowertrainFreezeFrameRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticPowertrainFreezeFrame";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Returns the descriptor being built, because the field has already been set.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPowertrainFreezeFrameObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propDescDest = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescDest.Name = "Dest";
          propDescDest.XsdName = "DEST";
          propDescDest.Description = "Attribute DEST.";
          // Reading this getter can construct the freeze-frame descriptor for the first time, and
          // that in turn builds the descriptors it lists.
          propDescDest.TypeDescriptors.Add(IDiagnosticPowertrainFreezeFrameHelper.TypeDescriptor);
          // A multiplicity of exactly 1 makes DEST required and single.
          propDescDest.LowerMultiplicity = 1;
          propDescDest.UpperMultiplicity = 1;
          propDescDest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion // properties

  } // IDiagnosticPowertrainFreezeFrameObjectRefHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
