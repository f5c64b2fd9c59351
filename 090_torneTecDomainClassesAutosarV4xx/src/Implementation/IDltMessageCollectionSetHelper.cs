/*
 * Lazily builds and caches the metadata descriptor for IDltMessageCollectionSet, a type marked
 * with LifeCycleStatus "removed", together with its realized interfaces and a single property
 * holding DltMessages. The public TypeDescriptor getter builds it on first read.
 * BuildTypeDescriptor stores the descriptor in the static field before filling it, so the getter
 * call inside the realized-interface list returns this same object rather than building again.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// IDltMessageCollectionSet represents the M2 meta element 'Dlt Message Collection Set'.
    /// </summary>
    public class IDltMessageCollectionSetHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; once set, it is returned unchanged to every
        /// caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the meta TypeDescriptor for IDltMessageCollectionSet.
        /// </summary>
        /// <value> The TypeDescriptor for IDltMessageCollectionSet.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                    _typeDescriptor = BuildTypeDescriptor();
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IDltMessageCollectionSetHelper class.
        /// </summary>
        public IDltMessageCollectionSetHelper()
            : base()
        {
        }

        private static ITypeDescriptor BuildTypeDescriptor()
        {
            TypeDescriptor thisTypeDescriptor = new TypeDescriptor(typeof(IDltMessageCollectionSet));
            // Early write that keeps the self-reference in the list below from re-entering this
            // method.
            _typeDescriptor = thisTypeDescriptor;
            thisTypeDescriptor.XsdName = "IDltMessageCollectionSet";
            thisTypeDescriptor.QualifiedName = "DltMessageCollectionSet";
            thisTypeDescriptor.Description = "Collection of DltMessages";
            thisTypeDescriptor.IsInterface = true;
            // The type itself is flagged "removed", and so is its only property below, which
            // matches the note in that property's description.
            thisTypeDescriptor.LifeCycleStatus = "removed";
            // Self-reference: the getter returns thisTypeDescriptor, which is already stored in
            // the field.
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            // PropertyDescriptors
            IPropertyDescriptor property1 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property1.Name = "DltMessages";
            property1.XsdName = "DLT-MESSAGES";
            property1.QualifiedName = "DltMessageCollectionSet.dltMessage";
            property1.Description = "Collection of DltMessages in the DltMessageCollectionSet. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = REMOVED!!!]";
            // Elements are typed by IDltMessageHelper's descriptor, which is built here on demand
            // if no earlier caller has needed it.
            property1.TypeDescriptors.Add(IDltMessageHelper.TypeDescriptor);
            property1.LowerMultiplicity = 0;
            // Unbounded 0..int.MaxValue messages. No IsOrdered flag is set here, unlike
            // DltMessage's argument list.
            property1.UpperMultiplicity = int.MaxValue;
            property1.LifeCycleStatus = "removed";

            return thisTypeDescriptor;
        }

    }
}
