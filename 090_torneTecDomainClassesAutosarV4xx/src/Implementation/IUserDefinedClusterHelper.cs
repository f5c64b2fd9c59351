/*
 * Creates and caches the descriptor for IUserDefinedCluster, combining fourteen realized interface
 * descriptors with one declared property, UserDefinedClusterVariants. On the first read of
 * TypeDescriptor the field is assigned, then the interface descriptors are added, each fetched
 * from its own helper and built there on demand. Then the property is described, with its allowed
 * element type taken from IUserDefinedClusterConditionalHelper. Later reads skip all of this and
 * return the cached object.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element allows the modeling of arbitrary Communication Clusters (e.g. bus systems that are not supported
    /// by AUTOSAR).
    /// </summary>
    public class IUserDefinedClusterHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Setting the field before populating it lets the self-add below return this
					// same instance instead of calling back into this getter without end.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedCluster));
					_typeDescriptor.XsdName = "IUserDefinedCluster";
					_typeDescriptor.QualifiedName = "UserDefinedCluster";
					_typeDescriptor.Description = "This element allows the modeling of arbitrary Communication Clusters (e.g. bus systems that are not supported by AUTOSAR).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// One local is reused for the property. The object returned by AddNew is
					// filled in place and is not added to the list again afterwards.
					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "UserDefinedClusterVariants";
					property.XsdName = "USER-DEFINED-CLUSTER-VARIANTS";
					property.QualifiedName = "UserDefinedCluster.userDefinedClusterVariant";
					property.Description = "This element was generated/modified due to an atpVariation stereotype.";
					// The element type is the conditional wrapper's descriptor, not the content's,
					// so each variant entry is described as an IUserDefinedClusterConditional.
					property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedClusterConditionalHelper.TypeDescriptor);
					property.LowerMultiplicity = 1;
					// Lower 1 with upper Int32.MaxValue means at least one variant is required and
					// the count is effectively unbounded.
					property.UpperMultiplicity = Int32.MaxValue;
					property.IsSplitable = true;
					// The split key has two comma-separated entries: the variant's qualified
					// member name, and a path through its variationPoint to shortLabel. It goes
					// together with IsSplitable set just above.
					property.Splitkey = "userDefinedClusterVariant, userDefinedClusterVariant.variationPoint.shortLabel";
					property.LifeCycleStatus = "valid";
				}
				// Every later call returns this same reference, so any change a caller makes to it
				// is seen by all later readers.
				return _typeDescriptor;
			}
		}
	}
}
