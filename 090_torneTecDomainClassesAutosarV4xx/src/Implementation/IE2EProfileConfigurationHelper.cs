/*
 * Builds, once and on first read, the metadata descriptor for the IE2EProfileConfiguration
 * interface. The descriptor holds its schema name, its model name, a description, the interfaces
 * it realizes and one property descriptor for each setting. The static TypeDescriptor getter
 * creates the descriptor and stores it in the private field before filling it, so the descriptor's
 * reference to itself reaches the stored instance instead of recursing. The object-reference and
 * set helpers in this document read this getter to type their Dest and E2EProfileConfigurations
 * properties. Every setting described here is optional and single-valued.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Has no instance state; all of its work is in the static TypeDescriptor property.
    /// </summary>
    public class IE2EProfileConfigurationHelper
    {
        /// <summary>
        /// Empty; TypeDescriptor is static, so no instance is needed to read it.
        /// </summary>
        public IE2EProfileConfigurationHelper()
        {
        }

        #region Type Descriptor
        /// <summary>
        /// Cache that starts as null; after the first TypeDescriptor read it holds the instance
        /// that every later read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check means the setup below runs only on the first read; later reads
                // skip to the return and share one instance, so all callers see any change made to
                // it.
                if (_typeDescriptor == null)
                {
                    // The new descriptor goes into the field before any member is set, and the
                    // self-reference below depends on that order; the typeof argument ties it to
                    // the interface's runtime type.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                        typeof(torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfiguration));
                    // XsdName keeps the interface name with its leading I, while QualifiedName
                    // drops it; the properties below follow the same split, pairing an upper-case
                    // hyphenated XsdName with a Type.member qualified name.
                    _typeDescriptor.XsdName = "IE2EProfileConfiguration";
                    _typeDescriptor.QualifiedName = "E2EProfileConfiguration";
                    _typeDescriptor.Description = "This element holds E2E profile specific configuration settings.";
                    // True here because the described type is an interface, not a class.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself first: this nested read finds the field already set
                    // and returns the half-built instance. If the field assignment moved below
                    // this call, the getter would call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileConfigurationHelper.TypeDescriptor);
                    // The remaining entries are the inherited interfaces, down to the Foundation
                    // AutosarObject base; each read may run that helper's own one-time setup.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // One local is reused for every property; the code never adds the descriptor
                    // to the collection itself, so it relies on AddNew to do so before the fields
                    // are filled.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property;
                    // Properties are created in alphabetical order of Name, from
                    // ClearFromValidToInvalid to WindowSizeValid.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ClearFromValidToInvalid";
                    property.XsdName = "CLEAR-FROM-VALID-TO-INVALID";
                    property.QualifiedName = "E2EProfileConfiguration.clearFromValidToInvalid";
                    property.Description = "Clear monitoring window on transition from state Valid to state Invalid.";
                    // A lower bound of 0 and an upper bound of 1 make the setting optional with at
                    // most one value; every property of this type uses these bounds.
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "DataIdMode";
                    property.XsdName = "DATA-ID-MODE";
                    property.QualifiedName = "E2EProfileConfiguration.dataIdMode";
                    property.Description = "This attribute describes the inclusion mode that is used to include the implicit Data ID in the one-byte CRC.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "E2EProfileCompatibilityPropsRef";
                    property.XsdName = "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF";
                    property.QualifiedName = "E2EProfileConfiguration.e2eProfileCompatibilityProps";
                    property.Description = "Reference to additional settings for the E2E state machine.";
                    // Of the thirteen properties, only this one gets a type descriptor: its value
                    // is a reference described by the compatibility-props reference helper. No
                    // value type is set here for the others.
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileCompatibilityPropsObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "MaxDeltaCounter";
                    property.XsdName = "MAX-DELTA-COUNTER";
                    property.QualifiedName = "E2EProfileConfiguration.maxDeltaCounter";
                    property.Description = "Maximum allowed difference between two counter values of two consecutively received valid messages. For example, if the receiver gets data with counter 1 and MaxDeltaCounter is 3, then at the next reception the receiver can accept Counters with values 2, 3 or 4.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The three MaxErrorState entries differ only in their Init, Invalid or Valid
                    // suffix, and so do the MinOkState and WindowSize groups below.
                    property.Name = "MaxErrorStateInit";
                    property.XsdName = "MAX-ERROR-STATE-INIT";
                    property.QualifiedName = "E2EProfileConfiguration.maxErrorStateInit";
                    property.Description = "Maximal number of checks in which ProfileStatus equal to E2E_P_ERROR was determined, within the last WindowSize checks, for the state E2E_SM_INIT.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "MaxErrorStateInvalid";
                    property.XsdName = "MAX-ERROR-STATE-INVALID";
                    property.QualifiedName = "E2EProfileConfiguration.maxErrorStateInvalid";
                    property.Description = "Maximal number of checks in which ProfileStatus equal to E2E_P_ERROR was determined, within the last WindowSize checks, for the state E2E_SM_INVALID.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "MaxErrorStateValid";
                    property.XsdName = "MAX-ERROR-STATE-VALID";
                    property.QualifiedName = "E2EProfileConfiguration.maxErrorStateValid";
                    property.Description = "Maximal number of checks in which ProfileStatus equal to E2E_P_ERROR was determined, within the last WindowSize checks, for the state E2E_SM_VALID.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "MinOkStateInit";
                    property.XsdName = "MIN-OK-STATE-INIT";
                    property.QualifiedName = "E2EProfileConfiguration.minOkStateInit";
                    property.Description = "Minimal number of checks in which ProfileStatus equal to E2E_P_OK was determined, within the last WindowSize checks, for the state E2E_SM_INIT.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "MinOkStateInvalid";
                    property.XsdName = "MIN-OK-STATE-INVALID";
                    property.QualifiedName = "E2EProfileConfiguration.minOkStateInvalid";
                    property.Description = "Minimal number of checks in which ProfileStatus equal to E2E_P_OK was determined, within the last WindowSize checks, for the state E2E_SM_INVALID.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "MinOkStateValid";
                    property.XsdName = "MIN-OK-STATE-VALID";
                    property.QualifiedName = "E2EProfileConfiguration.minOkStateValid";
                    property.Description = "Minimal number of checks in which ProfileStatus equal to E2E_P_OK was determined, within the last WindowSize checks, for the state E2E_SM_VALID.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Like its neighbours, ProfileName has no type descriptor, so this descriptor
                    // does not fix the kind of value it holds.
                    property.Name = "ProfileName";
                    property.XsdName = "PROFILE-NAME";
                    property.QualifiedName = "E2EProfileConfiguration.profileName";
                    property.Description = "Definition of the E2E profile.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "WindowSizeInit";
                    property.XsdName = "WINDOW-SIZE-INIT";
                    property.QualifiedName = "E2EProfileConfiguration.windowSizeInit";
                    property.Description = "Size of the monitoring window of state Init for the E2E state machine.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "WindowSizeInvalid";
                    property.XsdName = "WINDOW-SIZE-INVALID";
                    property.QualifiedName = "E2EProfileConfiguration.windowSizeInvalid";
                    property.Description = "Size of the monitoring window of state Invalid for the E2E state machine.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "WindowSizeValid";
                    property.XsdName = "WINDOW-SIZE-VALID";
                    property.QualifiedName = "E2EProfileConfiguration.windowSizeValid";
                    property.Description = "Size of the monitoring window of state Valid for the E2E state machine.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                }
                // On the first call this is the instance just built; on later calls it is the
                // cached one.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
