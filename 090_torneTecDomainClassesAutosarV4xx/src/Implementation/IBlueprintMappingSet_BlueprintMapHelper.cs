/*
 * Builds and caches the descriptor for IBlueprintMappingSet_BlueprintMap, the shared interface of
 * the items in a blueprint mapping set's list. It has no properties; it sets its names and
 * realizes itself, IAtpBlueprintMapping and IAutosarObject.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintMappingSet_BlueprintMap"/>.
  /// </summary>
  public class IBlueprintMappingSet_BlueprintMapHelper
  {
     /// <summary>
     /// Stays null until TypeDescriptor is first read, then holds the one descriptor returned by
     /// all later reads.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintMappingSet_BlueprintMap));
              _typeDescriptor.XsdName="IBlueprintMappingSet_BlueprintMap";
              _typeDescriptor.QualifiedName="IBlueprintMappingSet_BlueprintMap";
              _typeDescriptor.Description="Interface for the elements in a choice collection. Valid element types are:     BlueprintMapping     PortInterfaceBlueprintMapping     PortPrototypeBlueprintMapping";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // Reading the property here returns the already assigned field, so no second
              // descriptor is made and the build does not loop.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintMappingSet_BlueprintMapHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintMappingHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
           }
           return _typeDescriptor;
        }
     }
  }
}
