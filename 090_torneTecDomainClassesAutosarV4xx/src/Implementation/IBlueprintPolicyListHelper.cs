/*
 * Builds and caches the descriptor for IBlueprintPolicyList, a modifiable blueprint policy for
 * attributes whose upper multiplicity exceeds 1. It realizes itself, IBlueprintPolicyModifiable,
 * IBlueprintPolicy and IAutosarObject. It declares two required properties, MaxNumberOfElements
 * and MinNumberOfElements, both typed by the positive-integer variation point descriptor. Reading
 * it first triggers the lazy build of each helper it reads.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintPolicyList"/>.
  /// </summary>
  public class IBlueprintPolicyListHelper
  {
     /// <summary>
     /// Cache; null until the getter's first call.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintPolicyList));
              _typeDescriptor.XsdName="IBlueprintPolicyList";
              _typeDescriptor.QualifiedName="BlueprintPolicyList";
              _typeDescriptor.Description="The class represents that the related attribute is modifiable during the blueprinting. It applies only to attribute with upper multiplicity greater than 1.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // Because the field is set above, this read returns the same instance and the
              // descriptor lists itself.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyListHelper.TypeDescriptor);
              // Both the modifiable policy and its base policy are listed, so the chain up to
              // IAutosarObject is flattened into this one list.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyModifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="MaxNumberOfElements";
              prop.XsdName="MAX-NUMBER-OF-ELEMENTS";
              prop.QualifiedName="BlueprintPolicyList.maxNumberOfElements";
              prop.Description="Maximum number of elements in list. If the maximum number is not constraint it shall be set to \"undefined\".";
              prop.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
              prop.LowerMultiplicity = 1;
              prop.UpperMultiplicity = 1;
              // LatestBindingTime is stored as plain text; blueprintDerivationTime is the value
              // given to both list bounds.
              prop.LatestBindingTime = "blueprintDerivationTime";
              prop.LifeCycleStatus = "valid";

              // Resetting the local is followed by AddNew, which returns a new descriptor, so
              // MaxNumberOfElements keeps its settings.
              prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="MinNumberOfElements";
              prop.XsdName="MIN-NUMBER-OF-ELEMENTS";
              prop.QualifiedName="BlueprintPolicyList.minNumberOfElements";
              prop.Description="Minimum number of elements in the list. If the minimum number is not constraint it shall be set to \"undefined\".";
              prop.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
              // Like the maximum, the minimum must appear exactly once: bounds of 1 and 1.
              prop.LowerMultiplicity = 1;
              prop.UpperMultiplicity = 1;
              prop.LatestBindingTime = "blueprintDerivationTime";
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
