/*
 * Builds once and then returns the cached type descriptor for IValueRestrictionWithSeverity. The
 * realized-interface list starts with the descriptor itself and adds the descriptors from
 * IRestrictionWithSeverityHelper, IAbstractValueRestrictionHelper and IAutosarObjectHelper, in
 * that order. No property descriptors are declared here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IValueRestrictionWithSeverityHelper
    {
        #region Fields

        /// <summary>
        /// Cache that stays null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IValueRestrictionWithSeverity.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only on a read that finds the field null.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // Assigning the field before filling it lets the self-reference below return
                    // this same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IValueRestrictionWithSeverity));
                    _typeDescriptor.XsdName = "IValueRestrictionWithSeverity";
                    _typeDescriptor.QualifiedName = "ValueRestrictionWithSeverity";
                    _typeDescriptor.Description = "Specifies valid values of primitive data types. A value is valid if all rules defined by this ValueRestriction evaluate to true.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first, then the three descriptors from other helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These descriptors are read from other helpers at the moment this descriptor
                    // is built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region constructors
        #endregion
    }
}
