/*
 * Builds and caches the metadata descriptor for IBlueprintFormula, an interface descriptor that
 * realizes itself, IFormulaExpression and IAutosarObject. Its single property, MixedContentItems,
 * accepts six element kinds. Each kind is named by reading another helper's descriptor, so the
 * first read here also triggers the first reads of those helpers.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintFormula"/>.
  /// </summary>
  public class IBlueprintFormulaHelper
  {
     /// <summary>
     /// Holds the descriptor once built; it stays null until TypeDescriptor is first read.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintFormula));
              _typeDescriptor.XsdName="IBlueprintFormula";
              _typeDescriptor.QualifiedName="IBlueprintFormula";
              _typeDescriptor.Description="This class express the extension of the Formula Language to provide formalized blueprint-Value resp. blueprintCondition.";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // This does not recurse endlessly because the field was set a few lines earlier; the
              // getter returns the instance under construction.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintFormulaHelper.TypeDescriptor);
              
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="MixedContentItems";
              prop.XsdName="MixedContentItems";
              prop.Description="Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     EcucQueryObjectRef     EcucDefinitionElementEcucObjectRef     MultiLanguageVerbatim     StringObject";
              // The order of these adds sets the order of allowed element types in the property's
              // list, and it matches the order in the description text.
              prop.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
              prop.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
              prop.TypeDescriptors.Add(IEcucQueryObjectRefHelper.TypeDescriptor);
              prop.TypeDescriptors.Add(IEcucDefinitionElementObjectRefHelper.TypeDescriptor);
              prop.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
              prop.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
              prop.LowerMultiplicity = 0;
              // Bounds of 0 to int.MaxValue make the list optional and effectively unbounded: an
              // empty collection and any number of items both fit.
              prop.UpperMultiplicity = int.MaxValue;
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
