/*
 * Builds and caches the descriptor for IBlueprintMappingSet, a packageable container whose
 * descriptor realizes ten interfaces from the element and referrable hierarchy, itself included.
 * Its one property, BlueprintMaps, is an optional unbounded list that accepts three mapping types.
 * IBlueprintMappingHelper's descriptor is read here, so reading this one first also builds that
 * one if it does not exist yet.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintMappingSet"/>.
  /// </summary>
  public class IBlueprintMappingSetHelper
  {
     /// <summary>
     /// Shared by all reads; null only before the getter first runs.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintMappingSet));
              _typeDescriptor.XsdName="IBlueprintMappingSet";
              _typeDescriptor.QualifiedName="BlueprintMappingSet";
              _typeDescriptor.Description="This represents a container of mappings between \"actual\" model elements and the \"blueprint\" that has been taken for their creation.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // The field already holds the new instance, so this self-read returns it rather than
              // starting another build.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintMappingSetHelper.TypeDescriptor);
              // Each realized interface is added by reading another helper's descriptor, which
              // builds that descriptor on first use.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="BlueprintMaps";
              prop.XsdName="BLUEPRINT-MAPS";
              prop.QualifiedName="BlueprintMappingSet.blueprintMap";
              prop.Description="This represents a particular blueprint map in the set.";
              // These three descriptors make three mapping types acceptable as list items; a type
              // not listed here is not declared for the property.
              prop.TypeDescriptors.Add(IBlueprintMappingHelper.TypeDescriptor);
              prop.TypeDescriptors.Add(IPortInterfaceBlueprintMappingHelper.TypeDescriptor);
              prop.TypeDescriptors.Add(IPortPrototypeBlueprintMappingHelper.TypeDescriptor);
              prop.LowerMultiplicity = 0;
              // 0 to int.MaxValue: the set may hold no maps or any number of them.
              prop.UpperMultiplicity = int.MaxValue;
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
