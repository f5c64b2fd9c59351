/*
 * Lazily builds and caches the metadata descriptor for the ICanCluster interface. The getter sets
 * its names, description, interface flag and status. It then adds fifteen realized interface
 * descriptors, starting with its own, and one required, unbounded, splittable property,
 * CanClusterVariants, whose entries are typed by the ICanClusterConditional descriptor. The single
 * instance is stored statically and returned on every later read.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// CAN bus specific cluster attributes.
   /// </summary>
   public class ICanClusterHelper
   {
      /// <summary>
      /// Null until first read; then holds the one shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read builds; the field is assigned first, so the recursive
            // self-reference below stops at the cached object.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanCluster));
               _typeDescriptor.XsdName = "ICanCluster";
               _typeDescriptor.QualifiedName = "CanCluster";
               _typeDescriptor.Description = "CAN bus specific cluster attributes.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // Returns the descriptor now being built, since the field is already set.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterHelper.TypeDescriptor);
					// Each helper read below may build that helper's descriptor on first use, so
					// the first read of this property can build a chain of other descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCanClusterHelper.TypeDescriptor);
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
				 
			   // The Name is plural (CanClusterVariants) while QualifiedName ends in the singular
			   // canClusterVariant.
			   torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorCanClusterVariants = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorCanClusterVariants.Name = "CanClusterVariants";
				   propertyDescriptorCanClusterVariants.XsdName = "CAN-CLUSTER-VARIANTS";
				   propertyDescriptorCanClusterVariants.QualifiedName = "CanCluster.canClusterVariant";
				   propertyDescriptorCanClusterVariants.Description = "This element was generated/modified due to an atpVariation stereotype.";
				   
				   // Entries of this property are described by the ICanClusterConditional
				   // descriptor, built now if not read before.
				   propertyDescriptorCanClusterVariants.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterConditionalHelper.TypeDescriptor);
				   
				   // Lower 1 and upper int.MaxValue mean at least one entry with no practical
				   // upper limit.
				   propertyDescriptorCanClusterVariants.LowerMultiplicity = 1;
				   propertyDescriptorCanClusterVariants.UpperMultiplicity = int.MaxValue;
				   // Marked splittable, with the split key given as a comma-separated pair of
				   // paths on the next line.
				   propertyDescriptorCanClusterVariants.IsSplitable = true;
				   propertyDescriptorCanClusterVariants.Splitkey = "canClusterVariant, canClusterVariant.variationPoint.shortLabel";
				   propertyDescriptorCanClusterVariants.LifeCycleStatus = "valid";
				  
            }
            // Later reads skip the block and return the cached descriptor.
            return _typeDescriptor;
         }
      }
   }
}
