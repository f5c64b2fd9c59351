/*
 * Lazily creates and caches the descriptor for the IIeee1722TpAcfBusPart interface, the common
 * base described by the CAN part descriptor. On first read it stores a new TypeDescriptor, sets
 * its names, description and status, records seven realized interface descriptors (itself
 * included), then adds a single optional CollectionTrigger property. Later reads skip the build
 * and return the stored object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpAcfBusPartHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfBusPart));
					_typeDescriptor.XsdName = @"IIeee1722TpAcfBusPart";
					_typeDescriptor.QualifiedName = @"IEEE1722TpAcfBusPart";
					_typeDescriptor.Description = @"Definition of one IEEE1722Tp ACF part transported over the IEEE1722Tp channel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// This reads the field already assigned above, so the type lists itself as a
					// realized interface without recursing into another build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// CollectionTrigger is optional (0..1) and gets no TypeDescriptors entry, so
					// no target type is recorded for it.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CollectionTrigger";
					pd.XsdName = @"COLLECTION-TRIGGER";
					pd.QualifiedName = @"IEEE1722TpAcfBusPart.collectionTrigger";
					pd.Description = @"Defines whether putting this AcfPart to the IEEE1722Tp ACF message triggers immediate sending of the IEEE1722Tp ACF message.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
