/*
 * Lazily builds the descriptor for IDltContextRefConditional, which realizes IHasVariationPoint
 * alongside IAutosarObject and has one required DltContextRef property. The first read forces
 * IDltContextObjectRefHelper's descriptor to be built, and that in turn builds
 * IDltContextHelper's.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDltContextRefConditionalHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is stored before properties are added, so the self-reference below
                    // returns the instance being built.
                    _typeDescriptor = new TypeDescriptor(typeof(IDltContextRefConditional));
                    _typeDescriptor.XsdName = "IDltContextRefConditional";
                    _typeDescriptor.QualifiedName = "DltContextRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region IPropertyDescriptors
                    IPropertyDescriptor propDescr;
                    // DltContext
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "DltContextRef";
                    propDescr.XsdName = "DLT-CONTEXT-REF";
                    propDescr.QualifiedName = "DltContext";
                    propDescr.TypeDescriptors.Add(IDltContextObjectRefHelper.TypeDescriptor);
                    propDescr.LowerMultiplicity = 1;
                    propDescr.UpperMultiplicity = 1;
                    propDescr.IsIdentityContributor = true;
                    propDescr.LifeCycleStatus = "valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}
