/*
 * Builds, on first request, one shared metadata descriptor for the IAbsoluteTolerance interface
 * type and returns that same descriptor on every later request. The descriptor records its XSD and
 * qualified names and marks the type as an interface. It lists the interface descriptors it
 * realizes, starting with itself, and describes one optional property named Absolute.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Maximum allowable deviation
    ///
    /// AUTOSAR type: iso:AbsoluteTolerance
    /// </summary>
    public class IAbsoluteToleranceHelper
    {
        /// <summary>
        /// Stays null until the getter's first call; after that it holds the single descriptor that
        /// all callers share.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta descriptor for the <see cref="IAbsoluteTolerance"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any population step, so the self-reference a
                    // few lines down finds a non-null value and returns this same object instead
                    // of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof (IAbsoluteTolerance));
                    _typeDescriptor.XsdName = @"IAbsoluteTolerance";
                    _typeDescriptor.QualifiedName = @"AbsoluteTolerance";
                    _typeDescriptor.Description = @"Maximum allowable deviation";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Reads this class's own property; since the field is already set, it yields
                    // the instance being filled, so the realized list starts with the descriptor
                    // itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeRangeTypeToleranceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"Absolute";
                        propertyDescriptor.XsdName = @"ABSOLUTE";
                        propertyDescriptor.QualifiedName = @"AbsoluteTolerance.absolute";
                        propertyDescriptor.Description = @"Maximum allowable deviation in duration (in seconds)";
                        // Multiplicity 0..1 marks Absolute as optional and single-valued; no
                        // entries go into its TypeDescriptors list here.
                        propertyDescriptor.LowerMultiplicity = (int?)0;
                        propertyDescriptor.UpperMultiplicity = (int?)1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
