/*
 * Builds and caches the descriptor for IBlueprintPolicyNotModifiable, the policy stating that an
 * attribute stays fixed during blueprinting. It adds no properties of its own; only names and
 * realized interfaces are set.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintPolicyNotModifiable"/>.
  /// </summary>
  public class IBlueprintPolicyNotModifiableHelper
  {
     /// <summary>
     /// Null until the first read, then the single cached instance.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintPolicyNotModifiable));
              _typeDescriptor.XsdName="IBlueprintPolicyNotModifiable";
              _typeDescriptor.QualifiedName="BlueprintPolicyNotModifiable";
              _typeDescriptor.Description="The class represents that the related attribute is not modifiable during the blueprinting.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // This works without endless recursion because the field was assigned first; this
              // read returns the instance being filled.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyNotModifiableHelper.TypeDescriptor);
              // AttributeName is not redeclared here; it is described only on the base policy
              // descriptor added on this line.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
           }
           return _typeDescriptor;
        }
     }
  }
}
