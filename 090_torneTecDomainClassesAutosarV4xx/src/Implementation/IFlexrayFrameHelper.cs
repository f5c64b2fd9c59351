/*
 * Lazily builds and caches the metadata for the IFlexrayFrame interface. Unlike its neighbours,
 * this descriptor registers no properties of its own. It sets a recommended package and lists the
 * descriptors of the interfaces the frame realizes, which it fetches from each one's helper. Each
 * of those reads can in turn build that helper's descriptor on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	




	///<summary>
	/// Helper class for type IFlexrayFrame.
	///</summary>
	public class IFlexrayFrameHelper
	{
		#region Foundation.Implementation.TypeDescriptor
		static private ITypeDescriptor _typeDescriptor;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on the first read only, and later reads get the cached
				// object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IFlexrayFrame));
					_typeDescriptor.XsdName = "IFlexrayFrame";
					_typeDescriptor.QualifiedName = "FlexrayFrame";
					_typeDescriptor.Description = @"FlexRay specific Frame element.";
					_typeDescriptor.IsInterface = true;
					// RecommendedPackage is set here but not in the FIFO helpers, which leave it
					// unset.
					_typeDescriptor.RecommendedPackage = "Frames";
					_typeDescriptor.LifeCycleStatus = @"valid";

					// The field was assigned above, so this call returns the object under
					// construction and adds the descriptor to its own list instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The realized descriptors are added one per call, and each call builds that
					// helper's descriptor if it is still null.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				} // End of if typeDescriptor == null
				return _typeDescriptor;
			}
		}
		#endregion


		/// <summary>
		/// All state is static, so constructing this helper has no effect.
		/// </summary>
		public IFlexrayFrameHelper()
		{
		}
	}
}
