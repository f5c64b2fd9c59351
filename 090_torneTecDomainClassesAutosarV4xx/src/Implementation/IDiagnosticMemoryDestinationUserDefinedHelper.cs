/*
 * Describes the DiagnosticMemoryDestinationUserDefined interface as metadata, built lazily on
 * first read of TypeDescriptor and then cached in a static field. It registers five property
 * descriptors. Two of them, AuthRoleRefs and AuthenticationRoleRef, carry the life-cycle status
 * "removed" but stay in the collection like the others. AuthRoleRefs is the only one allowed to
 * hold many values. Filling the descriptor in reads the TypeDescriptor getters of the helpers
 * named for realized interfaces and property types, so those are built on demand as well.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticMemoryDestinationUserDefinedHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor, then the single descriptor every read returns.
    /// </summary>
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
          // The field is set before setup so that the self-entry added below re-enters the getter,
          // sees a non-null field and gets this partly built object back rather than recursing.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(
            typeof(IDiagnosticMemoryDestinationUserDefined));

          // Add reference to self (type descriptor for this class)
          _typeDescriptor.XsdName = "IDiagnosticMemoryDestinationUserDefined";
          _typeDescriptor.QualifiedName = @"DiagnosticMemoryDestinationUserDefined";
          _typeDescriptor.Description = @"This represents a user-defined memory for a diagnostic event.";
          _typeDescriptor.IsInterface = true;
          #region Legacy Support for semantic versioning
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion // Legacy Support

          // Add reference to all realized interfaces (base classes)
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The realized interface descriptors follow the self-entry in this fixed order,
          // beginning with the memory destination helper shared with the primary memory
          // destination.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // PropertyDescriptor "AffectedByControlDtcSetting"
          {
            // This property has no type descriptor attached and is optional and single-valued
            // (0..1).
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "AffectedByControlDtcSetting";
            pd.XsdName = "AFFECTED-BY-CONTROL-DTC-SETTING";
            pd.QualifiedName = @"DiagnosticMemoryDestinationUserDefined.affectedByControlDTCSetting";
            pd.Description = @"This attribute configures how the content of the memory is affected by an active ControlDTCSetting or not: * If the attribute is set to true, the user-defined fault memory is not updated if ControlDTCSetting is off. * If the attribute is set to false, the user defined fault memory is updated even if ControlDTCSetting is off.";

            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "AuthRoleRefs"
          {
            // This descriptor is registered like the valid ones. Only its LifeCycleStatus, set to
            // "removed" below, sets it apart, so code that filters out removed properties has to
            // read that field.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "AuthRoleRefs";
            pd.XsdName = "AUTH-ROLE-REFS";
            pd.QualifiedName = @"DiagnosticMemoryDestinationUserDefined.authRole";
            pd.Description = @"This reference identifies the collection of applicable DiagnosticAuthRole [LifeCycleStatus = REMOVED!!!]";

            pd.TypeDescriptors.Add(IDiagnosticAuthRoleObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            // An upper bound of int.MaxValue, together with a lower bound of 0, allows any number
            // of references, including none. This is the only multi-valued property in this
            // descriptor.
            pd.UpperMultiplicity = int.MaxValue;
            // Splitable under the key "authRole"; AuthenticationEnabled below is the only other
            // splitable property here.
            pd.IsSplitable = true;
            pd.Splitkey = "authRole";
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "removed";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "AuthenticationEnabled"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "AuthenticationEnabled";
            pd.XsdName = "AUTHENTICATION-ENABLED";
            pd.QualifiedName = @"DiagnosticMemoryDestinationUserDefined.authenticationEnabled";
            pd.Description = @"The existence of this aggregation indicates that an authentication is foreseen. The details are clarified by the aggregated class.";

            // The value type is the auth-role proxy helper's descriptor, and the property is
            // optional with at most one value.
            pd.TypeDescriptors.Add(IDiagnosticAuthRoleProxyHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.IsSplitable = true;
            pd.Splitkey = "authenticationEnabled";
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "AuthenticationRoleRef"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "AuthenticationRoleRef";
            pd.XsdName = "AUTHENTICATION-ROLE-REF";
            pd.QualifiedName = @"DiagnosticMemoryDestinationUserDefined.authenticationRole";
            pd.Description = @"This reference identifies the authenticationRole applicable for the enclosing DiagnosticMemoryDestinationUserDefined. [LifeCycleStatus = REMOVED!!!]";

            // This property has the same target type as AuthRoleRefs but holds at most one value,
            // is not marked splitable and is likewise marked "removed".
            pd.TypeDescriptors.Add(IDiagnosticAuthRoleObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "removed";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "MemoryId"
          {
            // MemoryId has no type descriptor attached and is optional and single-valued.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "MemoryId";
            pd.XsdName = "MEMORY-ID";
            pd.QualifiedName = @"DiagnosticMemoryDestinationUserDefined.memoryId";
            pd.Description = @"This represents the identifier of the user-defined memory.";

            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }
        }
        // Returns the cached descriptor; only the first call runs the construction above.
        return _typeDescriptor;
      }
    }
    #endregion // TypeDescriptor
  }
}
