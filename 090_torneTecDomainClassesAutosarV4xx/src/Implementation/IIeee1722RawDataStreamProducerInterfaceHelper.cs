/*
 * Builds and caches the metadata describing the IIeee1722RawDataStreamProducerInterface interface:
 * its XSD and qualified names, description, recommended package, lifecycle status, and the chain
 * of interface descriptors it realizes. The first read of the static TypeDescriptor property
 * builds the descriptor. Every later read returns that same cached instance. The descriptor is
 * published to the field before it is filled, so calls made during setup that reach back to this
 * property get the partly built instance instead of recursing. No property descriptors are
 * registered, so this type carries only inherited members.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;

	/// <summary>
	/// Static holder whose only job is to expose the descriptor; it keeps no per-instance state.
	/// </summary>
	public class IIeee1722RawDataStreamProducerInterfaceHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor and is never reset afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static  ITypeDescriptor TypeDescriptor 
		{
			get
			{
				// A null field means nothing has been built yet; once it is set, this whole block
				// is skipped.
				if (_typeDescriptor == null)
				{
					// The new descriptor must be stored in the field before any list is populated.
					// The self-reference on the next lines reads this property again and relies on
					// the field already being non-null.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722RawDataStreamProducerInterface));
					_typeDescriptor.XsdName = "IIeee1722RawDataStreamProducerInterface";
					_typeDescriptor.QualifiedName = "IEEE1722RawDataStreamProducerInterface";
					_typeDescriptor.Description = "This meta-class represents the necessary capabilities for IEEE1722 raw data streaming on the producer side, i.e. the streaming of data that do not undergo any serialization.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.RecommendedPackage = "RawDataStreamInterfaces";
					_typeDescriptor.LifeCycleStatus = "candidate";
					// This reads the property being built, which returns the same instance, so the
					// descriptor lists itself first among the interfaces it realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamProducerInterfaceHelper.TypeDescriptor);
					// The remaining entries name the inherited interfaces, each taken from its own
					// cached helper, so a shared ancestor's descriptor instance is reused across
					// types.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMacLayerRawDataStreamInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
