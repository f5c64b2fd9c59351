/*
 * Lazily creates and caches the metadata for the signal-service translation element properties
 * interface. The interface realizes the identifiable and referrable chain and has three optional
 * properties. The element property accepts either of two reference kinds, the same two named in
 * the description of ISignalServiceTranslationElementProps_Element. The filter property refers to
 * a data filter, and the transmission trigger is a plain value with no type descriptor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>A static helper class providing all property descriptors, type-related
  /// methods and more for the ISignalServiceTranslationElementProps implementation classes.
  /// </summary>
  public class ISignalServiceTranslationElementPropsHelper
  {
    #region Type descriptor related members
    /// <summary>
    /// Cache for the descriptor. It is set once by the getter and returned on every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any list is filled, so the self-referencing read below
          // returns this object instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalServiceTranslationElementProps));
          _typeDescriptor.XsdName = "ISignalServiceTranslationElementProps";
          _typeDescriptor.QualifiedName = "SignalServiceTranslationElementProps";
          _typeDescriptor.Description = @"Defined translation properties for individual mapped elements.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the object under construction, so the descriptor appears among its own
          // realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalServiceTranslationElementPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          #region Properties

          // One local serves all three properties. Each AddNew result already sits in
          // PropertyDescriptors, so reassigning the local loses nothing.
          IPropertyDescriptor propertyDescriptor;

          // element is a normal reference in an 0..1:1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Element";
          propertyDescriptor.XsdName = "ELEMENT";
          propertyDescriptor.QualifiedName = "SignalServiceTranslationElementProps.element";
          propertyDescriptor.Description = @"Reference to the leaf element the SignalServiceTranslationElementProps apply to.";
          // Two TypeDescriptors entries make this a choice: the element may be either a
          // data-prototype reference or an implementation-data-type-element reference.
          propertyDescriptor.TypeDescriptors.Add(IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor);
          // Multiplicity 0..1 applies across both kinds, so at most one element of either kind is
          // allowed.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // filter is a normal reference in an 0..1:1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Filter";
          propertyDescriptor.XsdName = "FILTER";
          propertyDescriptor.QualifiedName = "SignalServiceTranslationElementProps.filter";
          propertyDescriptor.Description = @"Defines an optional filter to be applied during translation.";
          // Typed by a data filter descriptor. Lower 0 lets the filter be left out.
          propertyDescriptor.TypeDescriptors.Add(IDataFilterHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // transmissionTrigger is a primitive attribute (<attribute> in AutosarML)
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // No type descriptor is added because this is a plain value. Its XsdName follows the
          // same upper-case, hyphenated rule: "TransmissionTrigger" becomes
          // "TRANSMISSION-TRIGGER".
          propertyDescriptor.Name = "TransmissionTrigger";
          propertyDescriptor.XsdName = "TRANSMISSION-TRIGGER";
          propertyDescriptor.QualifiedName = "SignalServiceTranslationElementProps.transmissionTrigger";
          propertyDescriptor.Description = @"Defines whether the source element (which is mapped to the referenced element) triggers the sending of the respective payload.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          #endregion

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
