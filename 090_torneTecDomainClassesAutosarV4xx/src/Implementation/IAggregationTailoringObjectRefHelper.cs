/*
 * Supplies the cached descriptor for IAggregationTailoringObjectRef, a reference interface whose
 * single Dest property points at the IAggregationTailoring descriptor. The getter creates and
 * stores the descriptor, fills in its names and four realized interfaces, and then adds Dest to
 * that stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type descriptor of IAggregationTailoringObjectRef.
    /// </summary>
    public class IAggregationTailoringObjectRefHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The TypeDescriptor of IAggregationTailoringObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the self-add, so that call returns this instance rather than
                    // re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IAggregationTailoringObjectRef));
                    TypeDescriptor typedesc = (TypeDescriptor)_typeDescriptor;
                    typedesc.XsdName = "IAggregationTailoringObjectRef";
                    typedesc.QualifiedName = "AggregationTailoringRef";
                    typedesc.Description = "Interface for object reference. Valid target types are:     AggregationTailoring";
                    typedesc.IsInterface = true;
                    typedesc.LifeCycleStatus = "valid";
                    typedesc.RealizedInterfaceDescriptors.Add(IAggregationTailoringObjectRefHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    AddProperty_Dest();
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Unlike the properties in the other helpers here, this one gets no QualifiedName. Its
        /// type comes from IAggregationTailoringHelper, whose getter builds that descriptor on
        /// first use if it is not cached yet. Multiplicity 1..1 means exactly one target.
        /// </summary>
        private static void AddProperty_Dest()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "Dest";
            property.XsdName = "DEST";
            property.Description = "Attribute DEST.";
            property.TypeDescriptors.Add(IAggregationTailoringHelper.TypeDescriptor);
            property.LowerMultiplicity = 1;
            property.UpperMultiplicity = 1;
            property.LifeCycleStatus = "valid";
        }
    }
}
