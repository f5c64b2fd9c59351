/*
 * Lazily builds and caches the type descriptor for the conditional ISignalIPdu reference, a
 * wrapper that realizes the variation-point interface. It holds exactly one required
 * ISignalIPduRef property, typed by the ISignalIPdu object-reference helper. The first read
 * initializes that helper's descriptor as well, and through it the ISignalIPdu descriptor. Later
 * reads return the same cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>This element was generated/modified due to an atpVariation stereotype.</summary>
    public class IISignalIPduRefConditionalHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is set before filling, so a nested read of this getter during
                // construction returns the partly built object instead of recursing again.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IISignalIPduRefConditional));
                    _typeDescriptor.XsdName = "IISignalIPduRefConditional";
                    _typeDescriptor.QualifiedName = "ISignalIPduRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the field just assigned, so the descriptor names itself as its
                    // first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor pd;
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ISignalIPduRef";
                        pd.XsdName = "I-SIGNAL-I-PDU-REF";
                        pd.QualifiedName = "ISignalIPdu";
                        pd.TypeDescriptors.Add(IISignalIPduObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 1;
                        pd.UpperMultiplicity = 1;
                        // The reference is marked as contributing to identity, so it takes part in
                        // telling one conditional entry apart from another; it is the only
                        // property here with this flag.
                        pd.IsIdentityContributor = true;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
