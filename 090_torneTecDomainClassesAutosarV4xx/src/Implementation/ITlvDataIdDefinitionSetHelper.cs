/*
 * Builds and caches the descriptor for the ITlvDataIdDefinitionSet interface. The set realizes
 * itself, the packaging and identification interfaces, and the variation-point interface listed
 * below. Its one property is an unbounded, splittable collection whose element type is the
 * descriptor from ITlvDataIdDefinitionHelper. Reading that helper during this build creates the
 * definition descriptor first if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITlvDataIdDefinitionSet. 
	/// </summary>
	public class ITlvDataIdDefinitionSetHelper
	{
			
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is stored before the self-reference and the other helpers are
					// read, so a reentrant read returns this instance rather than recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITlvDataIdDefinitionSet));
					_typeDescriptor.XsdName = "ITlvDataIdDefinitionSet";
					_typeDescriptor.QualifiedName = "TlvDataIdDefinitionSet";
					_typeDescriptor.Description = @"This meta-class acts as a container of TlvDataIdDefinitions to be used in a given context";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 // The descriptor adds itself first to its own realized-interface list,
					 // matching the other helpers here.
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					// Each helper read here may run its own one-time build before its descriptor
					// is appended.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		
					#region Add all properties
		
					#region TlvDataIdDefinitions
		
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"TlvDataIdDefinitions";
						propertyDescriptor.XsdName = @"TLV-DATA-ID-DEFINITIONS";
						propertyDescriptor.QualifiedName = @"TlvDataIdDefinitionSet.tlvDataIdDefinition";
						propertyDescriptor.Description = @"This aggregation represents the collection of TlVDataTidDefinitions aggregated by the TlvDataIdDefinitionSet";
						// The element type comes from ITlvDataIdDefinitionHelper, so the set's
						// entries are described by the id and the three optional references
						// defined there.
						propertyDescriptor.TypeDescriptors.Add(ITlvDataIdDefinitionHelper.TypeDescriptor);
		
						propertyDescriptor.LowerMultiplicity = 0;
						// int.MaxValue serves as the unbounded upper limit. With a lower bound of
						// 0, the set may hold any number of definitions, including none.
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						// The collection is marked splittable, with a key that names the id of the
						// contained definitions. That id is the property
						// ITlvDataIdDefinitionHelper flags as an identity contributor.
						propertyDescriptor.IsSplitable = true;
						propertyDescriptor.Splitkey = @"tlvDataIdDefinition.id";
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // TlvDataIdDefinitions

					#endregion // Add all properties
				}
				// Returns the cached descriptor built above, or the existing one on later reads.
				return _typeDescriptor;
			}
		}
	}
}
