/*
 * Creates and caches the descriptor for IUserDefinedEthernetFrame, with a recommended package,
 * twelve realized interface descriptors and no declared properties. The descriptors are added in
 * order: the type itself, the abstract Ethernet frame, frame and IFibexElement ones, then
 * packageable, collectable, identifiable, referrable, base object and variation point. Each one is
 * read from its helper's TypeDescriptor and built there on first access.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// UserDefinedEthernetFrame allows the description of a frame-based communication to Complex Drivers that are located
    /// above the EthDrv.
    /// </summary>
    public class IUserDefinedEthernetFrameHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is set before anything is added so that the self-reference below
					// finds it non-null and receives this instance, rather than recursing into the
					// getter.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedEthernetFrame));
					_typeDescriptor.XsdName = "IUserDefinedEthernetFrame";
					_typeDescriptor.QualifiedName = "UserDefinedEthernetFrame";
					_typeDescriptor.Description = "UserDefinedEthernetFrame allows the description of a frame-based communication to Complex Drivers that are located above the EthDrv.";
					_typeDescriptor.IsInterface = true;
					// Among the descriptors in this document, this is the only one that sets
					// RecommendedPackage; here the value is "Frames".
					_typeDescriptor.RecommendedPackage = "Frames";
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEthernetFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				// Every read after the first returns this same cached object.
				return _typeDescriptor;
			}
		}
	}
}
