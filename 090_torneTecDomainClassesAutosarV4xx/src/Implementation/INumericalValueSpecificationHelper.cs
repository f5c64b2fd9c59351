/*
 * Builds and caches the descriptor for INumericalValueSpecification, a numeric value specification
 * for primitive data elements. It realizes itself, the value-specification descriptor, the base
 * object descriptor and the variation-point descriptor. It declares one property, Value. Value is
 * typed by the numeric variation-point descriptor, the same type that INumericalOrText uses for
 * Vf, so both reuse the single cached record from that helper.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A numerical ValueSpecification which is intended to be assigned to a Primitive data element. Note that the numerical value is a variant, it can be computed by a formula.
    /// </summary>

    public class INumericalValueSpecificationHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INumericalValueSpecification));
                    _typeDescriptor.XsdName = "INumericalValueSpecification";
                    _typeDescriptor.QualifiedName = "NumericalValueSpecification";
                    _typeDescriptor.Description = @"A numerical ValueSpecification which is intended to be assigned to a Primitive data element. Note that the numerical value is a variant, it can be computed by a formula.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field is already set, so this read returns the record in progress and
                    // lists it first among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Value";
                    propertyDescriptor1.XsdName = "VALUE";
                    propertyDescriptor1.QualifiedName = "NumericalValueSpecification.value";
                    propertyDescriptor1.Description = @"This is the value itself.";
                    // Reading INumericalValueVariationPointHelper.TypeDescriptor builds that
                    // record once; later reads from any helper return the same instance.
                    propertyDescriptor1.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
                    // Multiplicity 0..1 means the value may be omitted or given once.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    // Like NumericalOrText.vf, Value is limited to a latest binding time of
                    // preCompileTime. Unlike there, the description text does not repeat this
                    // limit.
                    propertyDescriptor1.LatestBindingTime = "preCompileTime";
                    propertyDescriptor1.LifeCycleStatus = "valid";


                }
                return _typeDescriptor;
            }
        }


    }
}
