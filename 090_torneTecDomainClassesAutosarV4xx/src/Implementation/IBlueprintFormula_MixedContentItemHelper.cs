/*
 * Builds and caches the descriptor for IBlueprintFormula_MixedContentItem, the common interface of
 * items allowed in a blueprint formula's mixed content. It declares no properties; it only sets
 * its names and lists the interfaces it realizes, so the first read is cheap apart from building
 * IAutosarObject's descriptor if that does not exist yet.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlueprintFormula_MixedContentItem"/>.
  /// </summary>
  public class IBlueprintFormula_MixedContentItemHelper
  {
     /// <summary>
     /// Null until TypeDescriptor is first read; afterwards every read returns this one instance.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlueprintFormula_MixedContentItem));
              _typeDescriptor.XsdName="IBlueprintFormula_MixedContentItem";
              _typeDescriptor.QualifiedName="IBlueprintFormula_MixedContentItem";
              _typeDescriptor.Description="Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     EcucQueryObjectRef     EcucDefinitionElementEcucObjectRef     MultiLanguageVerbatim     StringObject";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // Reads back the field assigned above, so the descriptor appears in its own realized
              // list without a second construction.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintFormula_MixedContentItemHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
           }
           return _typeDescriptor;
        }
     }
  }
}
