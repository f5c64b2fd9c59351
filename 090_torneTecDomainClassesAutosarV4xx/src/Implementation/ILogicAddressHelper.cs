/*
 * Lazily builds the shared descriptor for ILogicAddress, a logical DoIP address. The first read
 * creates and stores the descriptor and lists it and six further interface descriptors as
 * realized, among them the identifiable and referrable ones. It then adds one required Address
 * property. The descriptor built here is also the only allowed target of the Dest property in
 * ILogicAddressObjectRefHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The logical DoIP address. This element shall only be used for DoIP (Diagnosis over IP).
	/// </summary>
	public class ILogicAddressHelper
	{
		#region type descriptor

        /// <summary>
        /// Null until the first read of TypeDescriptor, then the single shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
		/// [NotNull]
		/// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILogicAddress));
                    _typeDescriptor.XsdName = "ILogicAddress";
                    // The qualified name is the schema name without its leading I.
                    _typeDescriptor.QualifiedName = "LogicAddress";
                    _typeDescriptor.Description = "The logical DoIP address. This element shall only be used for DoIP (Diagnosis over IP).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // The self-reference returns the object under construction; the remaining
                    // entries are read from their own helpers, each of which builds its descriptor
                    // on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogicAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Address";
                    property.XsdName = "ADDRESS";
                    property.QualifiedName = "LogicAddress.address";
                    property.Description = "The logical DoIP address.";
                    // Lower and upper bound 1: every logic address carries exactly one Address
                    // value.
                    property.LowerMultiplicity = 1;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

		#endregion
	}
}
