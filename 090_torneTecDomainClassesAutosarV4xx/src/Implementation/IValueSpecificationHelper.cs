/*
 * Lazily creates the cached type descriptor for IValueSpecification and gives it one property,
 * ShortLabel. ShortLabel is optional, holds at most one value and is typed by IIdentifierHelper's
 * descriptor. The realized interfaces are the descriptor itself, IAutosarObjectHelper's and
 * IHasVariationPointHelper's, in that order. After the first read, the same object is returned
 * each time.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IValueSpecificationHelper
    {
        #region Fields

        /// <summary>
        /// Static cache; null until the first read fills it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IValueSpecification.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction happens only while the cache is null.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // Stored first, so the self-reference in the interface list resolves to this
                    // object instead of re-entering this branch.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IValueSpecification));
                    _typeDescriptor.XsdName = "IValueSpecification";
                    _typeDescriptor.QualifiedName = "ValueSpecification";
                    _typeDescriptor.Description = "Base class for expressions leading to a value which can be used to initialize a data object.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // IHasVariationPointHelper's descriptor follows IAutosarObjectHelper's here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region 'ValueSpecification.ShortLabel' property

                    // ShortLabel is the single property entry for this type.
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ShortLabel";
                    propertyDescriptor1.XsdName = "SHORT-LABEL";
                    propertyDescriptor1.QualifiedName = "ValueSpecification.shortLabel";
                    propertyDescriptor1.Description = "This can be used to identify particular value specifications for human readers, for example elements of a record type.";
                    propertyDescriptor1.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    // Bounds 0 and 1: the short label may be absent, and at most one may be given.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    #endregion

                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region constructors
        #endregion
    }
}
