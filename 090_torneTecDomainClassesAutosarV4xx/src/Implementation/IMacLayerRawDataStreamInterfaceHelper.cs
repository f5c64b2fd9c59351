/*
 * Builds, on first request, one shared descriptor holding metadata for the
 * IMacLayerRawDataStreamInterface interface. The metadata covers its XSD and qualified names,
 * description, life-cycle status and the chain of interface descriptors it realizes. The
 * descriptor is cached in a static field and returned on every later read. The other helpers'
 * descriptors are pulled in by reading their own TypeDescriptor properties, which builds each of
 * them if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Security.Cryptography;
	/// <summary>
	/// This meta-class serves as an abstract base class for PortInterfaces related to MAC layer raw data streams.
	/// </summary>
	public class IMacLayerRawDataStreamInterfaceHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it holds the one descriptor
		/// instance that every caller shares.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// This is a type descriptor helper for the <see cref="IMacLayerRawDataStreamInterface"/>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a read that finds the field still null builds the descriptor; every later
				// read skips straight to the return.
				if (_typeDescriptor == null)
					{
						// The field is assigned before anything is filled in, so a re-entrant read
						// of TypeDescriptor during the Add calls below finds it non-null and
						// returns this partly built object instead of recursing without end.
						_typeDescriptor = new TypeDescriptor(typeof(IMacLayerRawDataStreamInterface));
						_typeDescriptor.XsdName = ("IMacLayerRawDataStreamInterface");
						_typeDescriptor.QualifiedName = ("MacLayerRawDataStreamInterface");
						_typeDescriptor.Description = ("This meta-class serves as an abstract base class for PortInterfaces related to MAC layer raw data streams.");
						_typeDescriptor.IsInterface =(true);
						_typeDescriptor.LifeCycleStatus = ("candidate");
						// Reads this class's own property; since the field is already set, the
						// descriptor becomes the first entry of its own realized list.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
