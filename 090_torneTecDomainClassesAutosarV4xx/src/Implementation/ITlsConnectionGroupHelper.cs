/*
 * Builds and caches the shared descriptor for ITlsConnectionGroup. Its realized interface list is
 * the longest shown and adds the packageable element, collectable element and variation point
 * interfaces to the referrable ones. Its one property is an unbounded list whose entries are typed
 * by the TLS crypto service mapping reference descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class ITlsConnectionGroupHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; it then holds the one descriptor that all
		/// callers share.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
	
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Setting the field first lets the self-add and any re-entered read return
					// this object instead of building it again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITlsConnectionGroup));
					_typeDescriptor.XsdName = "ITlsConnectionGroup";
					_typeDescriptor.QualifiedName = "TlsConnectionGroup";
					_typeDescriptor.Description = "Defines a collection of TlsCryptoServiceMappings which will not be active at the same time during runtime.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsConnectionGroupHelper.TypeDescriptor);
					// GalroDorElementHelper's descriptor is read in the same way as the others, so
					// it is built here if it does not exist yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				
					////////////// Properties
					{  // TlsConnectionRefs
						IPropertyDescriptor childDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						childDescriptor.Name = "TlsConnectionRefs";
						childDescriptor.XsdName = "TLS-CONNECTION-REFS";
						childDescriptor.QualifiedName = "TlsConnectionGroup.tlsConnection";
						childDescriptor.Description = "Reference target is member of a TlsConnectionGroup.";
						// The element type is a reference descriptor, and reading it may build
						// that helper's descriptor on first use.
						childDescriptor.TypeDescriptors.Add(ITlsCryptoServiceMappingObjectRefHelper.TypeDescriptor);
						childDescriptor.LowerMultiplicity = 0;
						// With bounds of 0 to int.MaxValue, the group may be empty or hold any
						// number of references. Unlike the timing extension lists, this list sets
						// no split key and no binding time.
						childDescriptor.UpperMultiplicity = int.MaxValue;
						childDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
