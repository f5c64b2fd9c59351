/*
 * Builds and caches the descriptor for IBlueprintPolicyModifiable, the policy stating that an
 * attribute may change during blueprinting. Its realized list holds itself, IBlueprintPolicy and
 * IAutosarObject. It declares one optional property whose type comes from
 * IDocumentationBlockHelper.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintPolicyModifiable"/>.
  /// </summary>
  public class IBlueprintPolicyModifiableHelper
  {
     /// <summary>
     /// Holds the built descriptor; null only before the first read.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintPolicyModifiable));
              _typeDescriptor.XsdName="IBlueprintPolicyModifiable";
              _typeDescriptor.QualifiedName="BlueprintPolicyModifiable";
              _typeDescriptor.Description="The class represents that the related attribute is modifiable during the blueprinting.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // Returns the field assigned above, so no recursion follows and the descriptor names
              // itself.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyModifiableHelper.TypeDescriptor);
              // IBlueprintPolicyListHelper reads this descriptor too and adds IBlueprintPolicy
              // again itself, so both helpers keep the base in their lists.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="BlueprintDerivationGuide";
              prop.XsdName="BLUEPRINT-DERIVATION-GUIDE";
              prop.QualifiedName="BlueprintPolicyModifiable.blueprintDerivationGuide";
              prop.Description="This role offers the possibility to give additional information to the policy.";
              prop.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
              prop.LowerMultiplicity = 0;
              // Bounds of 0 and 1 allow the derivation guide to be absent or given once.
              prop.UpperMultiplicity = 1;
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
