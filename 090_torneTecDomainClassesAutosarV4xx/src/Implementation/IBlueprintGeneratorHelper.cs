/*
 * Creates and caches the descriptor for IBlueprintGenerator on first read, listing its names, its
 * realized interfaces and two optional properties. Introduction takes its type from
 * IDocumentationBlockHelper and Expression from IVerbatimStringHelper, so reading this descriptor
 * first triggers those helpers' own lazy setup.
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
  /// Implementation class for <see cref="IBlueprintGenerator"/>.
  /// </summary>
  public class IBlueprintGeneratorHelper
  {
     /// <summary>
     /// Cache for the descriptor; it is assigned once inside the getter and returned unchanged
     /// afterwards.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintGenerator));
              _typeDescriptor.XsdName="IBlueprintGenerator";
              _typeDescriptor.QualifiedName="BlueprintGenerator";
              _typeDescriptor.Description="This class express the Extended Language to generate blueprint derivates in complex descriptions.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // Returns the partially filled instance already in the field, which keeps the getter
              // from re-entering its build block.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintGeneratorHelper.TypeDescriptor);
              
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="Introduction";
              prop.XsdName="INTRODUCTION";
              // QualifiedName ties the property to its owning class and role, here
              // BlueprintGenerator.introduction, unlike the upper-case schema name in XsdName.
              prop.QualifiedName="BlueprintGenerator.introduction";
              prop.Description="This represents a description that documents how the blueprint generator shall be resolved when deriving objects from blueprints.";
              prop.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
              prop.LowerMultiplicity = 0;
              prop.UpperMultiplicity = 1;
              prop.LifeCycleStatus = "valid";

              // The same local is reused; AddNew supplies a fresh descriptor for Expression, so
              // the Introduction entry set above is left as it is.
              prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="Expression";
              prop.XsdName="EXPRESSION";
              prop.QualifiedName="BlueprintGenerator.expression";
              prop.Description="This represents a formal term in the expression based on the extended language.";
              prop.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
              prop.LowerMultiplicity = 0;
              // Bounds of 0 and 1 make Expression optional and single-valued.
              prop.UpperMultiplicity = 1;
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
