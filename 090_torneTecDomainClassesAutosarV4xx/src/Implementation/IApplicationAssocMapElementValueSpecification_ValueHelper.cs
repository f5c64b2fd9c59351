/*
 * Lazily builds and caches the descriptor for the
 * IApplicationAssocMapElementValueSpecification_Value interface, the choice-collection counterpart
 * of the _Key helper. It is built in the same way and realizes the same interfaces in the same
 * order, without properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicationAssocMapElementValueSpecification_ValueHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field before reading other helpers lets a cycle through them
                    // return this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapElementValueSpecification_Value));
                    _typeDescriptor.XsdName = "IApplicationAssocMapElementValueSpecification_Value";
                    // As in the _Key helper, the qualified name matches the XSD name.
                    _typeDescriptor.QualifiedName = "IApplicationAssocMapElementValueSpecification_Value";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter returns the field already assigned, so the descriptor appears in
                    // its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The variation point interface follows the shared root, the same order used
                    // by the _Key helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
