/*
 * Builds, on first read, one cached type descriptor for the IDdsOwnershipStrength interface and
 * returns that same instance on every later read. The descriptor holds the XSD and qualified
 * names, the "candidate" life-cycle status, the realized interfaces (this interface and
 * IAutosarObject) and one optional single-valued property, OwnershipStrength.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// \'DdsOwnershipStrength\' helper class.
    /// </summary>
    public class IDdsOwnershipStrengthHelper
    {
        /// <summary>
        /// Stays null until the first TypeDescriptor read fills it in; after that it holds the one
        /// shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor representing complete type information of the provided class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before any RealizedInterfaceDescriptors.Add call is what
                    // stops the self-reference below from recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsOwnershipStrength));
                    _typeDescriptor.XsdName = "IDdsOwnershipStrength";
                    _typeDescriptor.QualifiedName = "DdsOwnershipStrength";
                    _typeDescriptor.Description = "Describes the DDS OWNERSHIP_STRENGTH QoS policy.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Reading this helper's own TypeDescriptor re-enters the getter, finds the
                    // field already set and gets back this still-incomplete instance, so the
                    // descriptor lists itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsOwnershipStrengthHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor pD = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD.Name = "OwnershipStrength";
                    pD.XsdName = "OWNERSHIP-STRENGTH";
                    pD.QualifiedName = "DdsOwnershipStrength.ownershipStrength";
                    pD.Description = "See \"OWNERSHIP_STRENGTH\" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
                    // Lower 0 and upper 1 make the value optional with at most one occurrence.
                    pD.LowerMultiplicity = 0;
                    pD.UpperMultiplicity = 1;
                    pD.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
