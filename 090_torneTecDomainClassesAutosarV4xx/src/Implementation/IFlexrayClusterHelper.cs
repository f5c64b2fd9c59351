/*
 * Builds, on first read, the single shared descriptor for the IFlexrayCluster interface and caches
 * it in a private static field. The descriptor lists 14 realized interface descriptors, starting
 * with itself, and has one property: a required, repeatable, splittable list of conditional
 * variants. The property's element type comes from IFlexrayClusterConditionalHelper.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Type Descriptor
   
   
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="By design")]
   public class IFlexrayClusterHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFlexrayCluster));
               _typeDescriptor.XsdName = "IFlexrayCluster";
               _typeDescriptor.QualifiedName = "FlexrayCluster";
               _typeDescriptor.Description = "FlexRay specific attributes to the physicalCluster";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field is assigned just above, so this read returns the object under
               // construction. Without that earlier assignment, the read would re-enter the build
               // without end.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Each base helper's TypeDescriptor getter may run its own lazy build here. The
               // chain runs from communication cluster through the referrable and Foundation
               // descriptors to IHasVariationPointHelper.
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
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
               property.Name = "FlexrayClusterVariants";
               property.XsdName = "FLEXRAY-CLUSTER-VARIANTS";
               property.QualifiedName = "FlexrayCluster.flexrayClusterVariant";
               property.Description = "This element was generated/modified due to an atpVariation stereotype.";
               // The element type of the variants list is the descriptor from
               // IFlexrayClusterConditionalHelper, and it is read from that helper at this point.
               property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayClusterConditionalHelper.TypeDescriptor);
               // The range 1..int.MaxValue means at least one variant is required and there is no
               // practical upper bound. This is unlike the 0..1 entries of IFlexrayClusterContent.
               property.LowerMultiplicity = 1;
               property.UpperMultiplicity = int.MaxValue;
               property.IsSplitable = true;
               // The Splitkey holds two comma-separated paths: flexrayClusterVariant itself, and
               // its variationPoint.shortLabel.
               property.Splitkey = "flexrayClusterVariant, flexrayClusterVariant.variationPoint.shortLabel";
               property.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
   #endregion
}
