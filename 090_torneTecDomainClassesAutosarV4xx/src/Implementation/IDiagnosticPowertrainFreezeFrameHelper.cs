/*
 * Gives the powertrain freeze-frame interface its cached XML serialization descriptor: names,
 * eleven realized interfaces, and one PID-REFS property. The first read of TypeDescriptor builds
 * the descriptor and triggers the descriptors of every referenced helper, including the
 * object-reference helper used as the property's type. Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation; // ITypeDescriptor, IPropertyDescriptor
  using torneTec.DomainClasses.Autosar.Foundation.Implementation; // generic implementations

  /// <summary>The <c>IDiagnosticPowertrainFreezeFrame</c> interface helper for xml serialization.</summary>
  public class IDiagnosticPowertrainFreezeFrameHelper
  {                
    #region fields
    /// <summary>
    /// Null until TypeDescriptor is first read; then it holds the single shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // fields


    #region properties
    /// <summary>The <c>TypeDescriptor</c> property of the <c>IDiagnosticPowertrainFreezeFrame</c> interface helper.</summary>
    /// <value>The type descriptor of the associated type.</value>
    /// <returns>The actual type descriptor is retrieved.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is written before any lookups, so the self-reference below returns this
          // object, and any chain of helper reads that leads back to this getter does the same
          // instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticPowertrainFreezeFrame));

          _typeDescriptor.XsdName = "IDiagnosticPowertrainFreezeFrame";
          _typeDescriptor.QualifiedName = "DiagnosticPowertrainFreezeFrame";
          _typeDescriptor.Description = "This meta-class represents a powertrain-related freeze-frame. In theory, this meta-class would need an additional id attribute. However, legal regulations requires only a single value for this attribute anyway.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Self-reference: it picks up the descriptor that is still being built and puts it first
          // in the list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPowertrainFreezeFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // PID-REFS is the only property added, so it is the sole entry in PropertyDescriptors.
          IPropertyDescriptor propDescPidRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescPidRefs.Name = "PidRefs";
          propDescPidRefs.XsdName = "PID-REFS";
          propDescPidRefs.QualifiedName = "DiagnosticPowertrainFreezeFrame.pid";
          propDescPidRefs.Description = "This represents the PID associated with this instance of the OBD mode 0x02 service.";
          // The property's type is the reference-interface descriptor, not the target type itself,
          // so each PID-REFS entry is described as a reference object.
          propDescPidRefs.TypeDescriptors.Add(IDiagnosticParameterIdentifierObjectRefHelper.TypeDescriptor);
          propDescPidRefs.LowerMultiplicity = 0;
          // With a lower bound of 0 and an upper bound of int.MaxValue, the list may be empty or
          // hold any number of references.
          propDescPidRefs.UpperMultiplicity = int.MaxValue;
          propDescPidRefs.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion // properties

  } // IDiagnosticPowertrainFreezeFrameHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
