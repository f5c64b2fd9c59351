/*
 * Builds and caches the descriptor for IBlueprintPolicy, which names an attribute whose
 * modifiability during blueprinting is being stated. The descriptors for the modifiable,
 * not-modifiable and list policies each list this one among their realized interfaces.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintPolicy"/>.
  /// </summary>
  public class IBlueprintPolicyHelper
  {
     /// <summary>
     /// Null before the first read; the getter fills it once and returns it from then on.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintPolicy));
              _typeDescriptor.XsdName="IBlueprintPolicy";
              _typeDescriptor.QualifiedName="BlueprintPolicy";
              _typeDescriptor.Description="This meta-class represents the ability to indicate whether blueprintable elements will be modifiable or not modifiable.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // Self-read of the field set above; it yields the instance under construction and
              // keeps the getter from recursing.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
              
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="AttributeName";
              prop.XsdName="ATTRIBUTE-NAME";
              prop.QualifiedName="BlueprintPolicy.attributeName";
              prop.Description="This identifies the related attribute of a BlueprintPolicy. For navigation over the model a subset of xpath expressions is used.";
              // AttributeName gets names and bounds but no entries in TypeDescriptors, unlike the
              // other properties in these helpers; bounds of 1 and 1 make it required and single.
              prop.LowerMultiplicity = 1;
              prop.UpperMultiplicity = 1;
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
