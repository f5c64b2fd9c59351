/*
 * Lazily builds and caches the descriptor for IAdaptiveApplicationSwComponentType, a component
 * type that realizes itself plus fourteen inherited interfaces. It holds an InternalBehaviors
 * property that accepts IAdaptiveSwcInternalBehavior descriptors. Unlike the ACL properties, that
 * property also carries split and binding-time settings.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IAdaptiveApplicationSwComponentTypeHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
      get
      {
      if (_typeDescriptor == null)
      {
         // The field is set first so that nested reads during the build return this instance; the
         // block runs only while the field is null.
         _typeDescriptor = new TypeDescriptor(typeof(IAdaptiveApplicationSwComponentType));         //Type           
         _typeDescriptor.XsdName = @"IAdaptiveApplicationSwComponentType";
         _typeDescriptor.QualifiedName = @"AdaptiveApplicationSwComponentType";
         _typeDescriptor.Description = @"This meta-class represents the ability to support the formal modeling of application software on the AUTOSAR adaptive platform. Consequently, it shall only be used on the AUTOSAR adaptive platform.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = @"valid";

         //RealizedInterfaces
         _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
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
         IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property InternalBehaviors
         propertyDescriptor1.Name = @"InternalBehaviors";
         propertyDescriptor1.XsdName = @"INTERNAL-BEHAVIORS";
         propertyDescriptor1.QualifiedName = @"AdaptiveApplicationSwComponentType.internalBehavior";
         propertyDescriptor1.Description = @"This aggregation represents the internal behavior of the AdaptiveApplicationSwComponentType for the AUTOSAR adaptive platform. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
         ((ICollection<ITypeDescriptor>)propertyDescriptor1.TypeDescriptors).Add(IAdaptiveSwcInternalBehaviorHelper.TypeDescriptor);
         propertyDescriptor1.LowerMultiplicity = 0;
         propertyDescriptor1.UpperMultiplicity = int.MaxValue;
         // IsSplitable marks this aggregation as splittable. Splitkey names two comma-separated
         // paths as the key parts: the behavior's shortName and its variation point's shortLabel.
         propertyDescriptor1.IsSplitable = true;
         propertyDescriptor1.Splitkey = @"internalBehavior.shortName, internalBehavior.variationPoint.shortLabel";
         // LatestBindingTime is preCompileTime; the ACL properties in the other helpers set
         // neither this nor the split settings.
         propertyDescriptor1.LatestBindingTime = @"preCompileTime";
         propertyDescriptor1.LifeCycleStatus = @"valid";
      }
      return _typeDescriptor;
      }
      }
   }
}
