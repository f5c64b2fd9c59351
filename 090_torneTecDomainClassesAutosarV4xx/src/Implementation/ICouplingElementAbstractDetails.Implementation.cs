/*
 * Lazily builds and caches the metadata descriptor for the ICouplingElementAbstractDetails
 * interface. It records the interface's names, description and realized interfaces, and adds no
 * property descriptors. The first read builds the descriptor, and each later read returns the
 * cached object.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class ICouplingElementAbstractDetailsHelper {
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor {
			get {
      	if (_typeDescriptor == null) {
		      // The field is set first so that the self-reference on the realized-interface list
		      // below returns this partial descriptor instead of re-entering the build.
		      _typeDescriptor = new TypeDescriptor(typeof(ICouplingElementAbstractDetails));
		      _typeDescriptor.XsdName = "ICouplingElementAbstractDetails";
		      _typeDescriptor.QualifiedName = "CouplingElementAbstractDetails";
		      _typeDescriptor.Description = "Collection of specific details for the CouplingElement.";
		      _typeDescriptor.IsInterface = true;
		      _typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingElementAbstractDetailsHelper.TypeDescriptor);
				// Each Add reads another helper's getter, which builds that helper's descriptor on
				// first use.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				// This file adds no properties, so any property metadata for this interface has to
				// come from elsewhere.
				return _typeDescriptor;
			}
		}
	}
}
