/*
 * Builds, on first request, one shared type descriptor for IDiagnosticSecurityLevel and returns
 * that same instance on every later request. The descriptor holds the interface's schema name,
 * qualified name, description and status. It also holds a list of realized interfaces, which
 * starts with the descriptor itself and continues with descriptors read from other helpers'
 * TypeDescriptor properties, plus five optional single-valued properties. Other helpers read this
 * static property to link to the security level, for example as the target type of a reference's
 * Dest property.
 */
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides helper methods for interface IDiagnosticSecurityLevel.
    /// </summary>
    public class IDiagnosticSecurityLevelHelper
    {
        /// <summary>
        /// Cache for the descriptor; it is null until the getter first runs and afterwards holds
        /// the single instance handed to every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance for the interface <see cref="IDiagnosticSecurityLevel"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor. The field is assigned before any
                // other step, so any read made during the build finds it non-null and gets the
                // partly filled instance instead of recursing without end. This covers the
                // self-reference below and any helper that reads this property back.
                if (_typeDescriptor is null)
                {
                    // type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityLevel));
                    _typeDescriptor.XsdName = "IDiagnosticSecurityLevel";
                    _typeDescriptor.QualifiedName = "DiagnosticSecurityLevel";
                    _typeDescriptor.Description =
                        "This meta-class represents the ability to define a security level considered for " +
                        "diagnostic purposes."
                        ;
                    // Flags the described type as an interface, matching the interface passed to
                    // the constructor above.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The list opens with this descriptor itself; reading TypeDescriptor here
                    // returns the instance already stored in the field, so the descriptor lists
                    // its own owner.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each further entry comes from reading another helper's TypeDescriptor, which
                    // may trigger that helper's own first-time build at this point.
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

                    // property descriptors

                    IPropertyDescriptor propertyDescriptor;

                    // Each AddNew call yields a fresh property descriptor that the following lines
                    // fill in; the one local variable is reassigned for each of the five
                    // properties.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Three name forms are set per property, e.g. AccessDataRecordSize,
                    // ACCESS-DATA-RECORD-SIZE and DiagnosticSecurityLevel.accessDataRecordSize.
                    propertyDescriptor.Name = "AccessDataRecordSize";
                    propertyDescriptor.XsdName = "ACCESS-DATA-RECORD-SIZE";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevel.accessDataRecordSize";
                    propertyDescriptor.Description =
                        "This represents the size of the AccessDataRecord used in GetSeed. Unit:byte."
                        ;
                    // Lower bound 0 and upper bound 1 make the value optional and single; all five
                    // properties here use these bounds.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Unlike the reference properties in the other helpers, none of these
                    // properties gets an entry in TypeDescriptors.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "KeySize";
                    propertyDescriptor.XsdName = "KEY-SIZE";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevel.keySize";
                    // The unit appears only inside the description text; no separate unit field is
                    // set.
                    propertyDescriptor.Description = "This represents the size of the security key. Unit: byte.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "NumFailedSecurityAccess";
                    propertyDescriptor.XsdName = "NUM-FAILED-SECURITY-ACCESS";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevel.numFailedSecurityAccess";
                    propertyDescriptor.Description =
                        "This represents the number of failed security accesses after which the delay time is " +
                        "activated."
                        ;
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SecurityDelayTime";
                    propertyDescriptor.XsdName = "SECURITY-DELAY-TIME";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevel.securityDelayTime";
                    propertyDescriptor.Description =
                        "This represents the delay time after a failed security access. Unit: second."
                        ;
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SeedSize";
                    propertyDescriptor.XsdName = "SEED-SIZE";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevel.seedSize";
                    propertyDescriptor.Description = "This represents the size of the security seed. Unit: byte.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                // Returns the cached instance; later calls skip the whole build block.
                return _typeDescriptor;
            }
        }
    }
}
