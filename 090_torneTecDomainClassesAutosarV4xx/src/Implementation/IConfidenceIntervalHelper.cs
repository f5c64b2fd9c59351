/*
 * Builds the ITypeDescriptor for the IConfidenceInterval interface on the first read of
 * TypeDescriptor, then keeps it in a static field and hands every later caller that same instance.
 * The descriptor records the type's XSD name, qualified name and description, and marks the type
 * as an interface. It then lists the interfaces the type realizes and adds three optional,
 * single-valued property descriptors. The two bound properties take their element type from the
 * IMultidimensionalTime descriptor, and the probability property carries only names, description
 * and multiplicity.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Helper class for creating <see cref="ITypeDescriptor"/>s of <see cref="IConfidenceInterval"/>s.
    /// </summary>
    public class IConfidenceIntervalHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the one shared
        /// instance, so any change a caller makes to the returned descriptor is seen by every other
        /// caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the associatied <see cref="ITypeDescriptor"/> object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step. Because of that, the
                    // self-lookup below, and any helper getter that leads back here, find a
                    // non-null field and get this partly built instance instead of starting
                    // construction again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IConfidenceInterval));
                    _typeDescriptor.XsdName = "IConfidenceInterval";
                    _typeDescriptor.QualifiedName = "ConfidenceInterval";
                    _typeDescriptor.Description = @"Additionally to the list of measured distances of event occurrences, a confidence interval can be specified for the expected distance of two consecutive event occurrences with a given probability.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Reads this same getter. The field is already set, so it returns the
                    // descriptor under construction, and the type lists itself as its first
                    // realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptor for "LowerBound".
                    IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "LowerBound";
                    pd.XsdName = "LOWER-BOUND";
                    pd.QualifiedName = "ConfidenceInterval.lowerBound";
                    pd.Description = @"The lower bound of the expected distance of two consecutive event occurrences.";

                    // If the IMultidimensionalTime helper has not been read yet, this read builds
                    // its descriptor now, in the middle of building this one.
                    pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);

                    // Lower 0 and upper 1 make the bound optional and single-valued. UpperBound
                    // below uses the same settings.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";

                    // Add property descriptor for "Propability".
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Propability";
                    pd.XsdName = "PROPABILITY";
                    pd.QualifiedName = "ConfidenceInterval.propability";
                    pd.Description = @"The probability for the measured lower and upper bound of the confidence interval.";

                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";

                    // Add property descriptor for "UpperBound".
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "UpperBound";
                    pd.XsdName = "UPPER-BOUND";
                    pd.QualifiedName = "ConfidenceInterval.upperBound";
                    pd.Description = @"The upper bound of the expected distance of two consecutive event occurrences.";

                    pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
