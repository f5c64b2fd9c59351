/*
 * Builds the descriptor for ILinCluster on first read and caches it. Its realized-interface list
 * names fourteen descriptors, its own first, and each is fetched from its helper and so built on
 * first use. One property is declared, LinClusterVariants: a required, unbounded collection of
 * ILinClusterConditional entries marked as splitable.
 */
#region namespaces

using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#endregion namespaces

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class ILinClusterHelper

	public class ILinClusterHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning before the Add calls lets the self-add, and any helper that reads
					// ILinClusterHelper.TypeDescriptor during construction, get this instance
					// rather than starting over.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinCluster));
					_typeDescriptor.XsdName = "ILinCluster";
					_typeDescriptor.QualifiedName = "LinCluster";
					_typeDescriptor.Description = "LIN specific attributes";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					#region member PropertyDescriptors

					{
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "LinClusterVariants";
						p.XsdName = "LIN-CLUSTER-VARIANTS";
						p.QualifiedName = "LinCluster.linClusterVariant";
						p.Description = "This element was generated/modified due to an atpVariation stereotype.";
						// The only element type comes from ILinClusterConditionalHelper, whose
						// descriptor is built here if it is not yet cached.
						p.TypeDescriptors.Add(ILinClusterConditionalHelper.TypeDescriptor);

						// A lower bound of 1 and an upper bound of int.MaxValue require at least
						// one variant entry and set no smaller cap.
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = int.MaxValue;
						// Splitkey is stored as one comma-separated string naming the variant
						// property and its variationPoint.shortLabel path.
						p.IsSplitable = true;
						p.Splitkey = "linClusterVariant, linClusterVariant.variationPoint.shortLabel";
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILinClusterHelper
}
