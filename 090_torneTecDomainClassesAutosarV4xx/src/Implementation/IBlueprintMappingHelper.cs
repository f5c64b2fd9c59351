/*
 * Builds and caches the descriptor for IBlueprintMapping, which links a blueprint to the object
 * derived from it. It records the realized interfaces, including IAtpBlueprintMapping. It also
 * declares two mandatory reference properties, whose target types come from the descriptors of
 * IAtpBlueprintObjectRefHelper and IAtpBlueprintableObjectRefHelper.
 */
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintMapping"/>.
  /// </summary>
  public class IBlueprintMappingHelper
  {
     /// <summary>
     /// Null before the first read of TypeDescriptor and the cached instance after it.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintMapping));
              _typeDescriptor.XsdName="IBlueprintMapping";
              _typeDescriptor.QualifiedName="BlueprintMapping";
              _typeDescriptor.Description="This meta-class represents the ability to map two an object and its blueprint.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // The field is set before this line, so this read returns the instance being built
              // and the descriptor names itself as a realized interface.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintMappingHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintMappingHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="BlueprintRef";
              prop.XsdName="BLUEPRINT-REF";
              prop.QualifiedName="BlueprintMapping.blueprint";
              prop.Description="This represents the mapped blueprint.";
              // The blueprint side is typed by a reference descriptor, not by the blueprint
              // object's own descriptor.
              prop.TypeDescriptors.Add(IAtpBlueprintObjectRefHelper.TypeDescriptor);
              prop.LowerMultiplicity = 1;
              prop.UpperMultiplicity = 1;
              prop.LifeCycleStatus = "valid";

              prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="DerivedObjectRef";
              prop.XsdName="DERIVED-OBJECT-REF";
              prop.QualifiedName="BlueprintMapping.derivedObject";
              prop.Description="This represents the object which was derived from the blueprint.";
              prop.TypeDescriptors.Add(IAtpBlueprintableObjectRefHelper.TypeDescriptor);
              // With bounds of 1 and 1 on both references, a mapping describes exactly one
              // blueprint and exactly one derived object.
              prop.LowerMultiplicity = 1;
              prop.UpperMultiplicity = 1;
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
