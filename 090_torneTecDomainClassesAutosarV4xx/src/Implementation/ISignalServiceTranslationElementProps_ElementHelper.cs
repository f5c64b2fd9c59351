/*
 * Builds once and caches the metadata for the choice interface used as the element of
 * signal-service translation element properties. It declares no properties of its own. It has only
 * names, a description listing the two valid element types, and realized interfaces that include a
 * data-prototype reference interface.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>A static helper class providing all property descriptors, type-related
  /// methods and more for the ISignalServiceTranslationElementProps_Element implementation classes.
  /// </summary>
  public class ISignalServiceTranslationElementProps_ElementHelper
  {
    #region Type descriptor related members
    /// <summary>
    /// Null until the first read, then the single instance returned from every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalServiceTranslationElementProps_Element));
          _typeDescriptor.XsdName = "ISignalServiceTranslationElementProps_Element";
          _typeDescriptor.QualifiedName = "ISignalServiceTranslationElementProps_Element";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     DataPrototypeInPortInterfaceRef     ImplementationDataTypeElementInPortInterfaceRef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already assigned, so this re-entrant read returns the same object, and
          // the descriptor lists itself as a realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalServiceTranslationElementProps_ElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
