/*
 * Builds on first use, then caches, the metadata for the signal I-PDU counter interface. The
 * metadata holds its names, description and realized interfaces, plus three optional properties
 * for counter size, start position and threshold. All three are plain values, so none gets a type
 * descriptor, unlike the reference properties in the mapping helpers. The type and every property
 * are marked "valid".
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>A static helper class providing all property descriptors, type-related
  /// methods and more for the ISignalIPduCounter implementation classes.
  /// </summary>
  public class ISignalIPduCounterHelper
  {
    #region Type descriptor related members
    /// <summary>
    /// Holds the descriptor once built. Every read after the first returns this object unchanged.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned first, so the self-referencing read below sees a non-null field
          // and returns this object instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalIPduCounter));
          _typeDescriptor.XsdName = "ISignalIPduCounter";
          _typeDescriptor.QualifiedName = "SignalIPduCounter";
          _typeDescriptor.Description = @"A PduCounter is included in a predefined set of Pdus and used to ensure that a sequence of Pdus is maintained. The counter is incremented when a Pdu is transmitted. The receivers check if the received Pdu is the next one in sequence.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This returns the half-built object, so the descriptor names itself as a realized
          // interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalIPduCounterHelper.TypeDescriptor);

          // counterSpecificProperties is abstract

          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Only the general object interface and the variation-point interface are realized here,
          // with no identifiable or referrable levels.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          #region Properties

          // This local is reused for each of the three properties. Each one is already held by
          // PropertyDescriptors after AddNew.
          IPropertyDescriptor propertyDescriptor;

          // pduCounterSize is an attribute (<attributegroup> in AutosarML) in an 1:1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PduCounterSize";
          propertyDescriptor.XsdName = "PDU-COUNTER-SIZE";
          propertyDescriptor.QualifiedName = "SignalIPduCounter.pduCounterSize";
          // The 1..8 bit range appears only in this text. The descriptor sets multiplicity but no
          // bounds on the value.
          propertyDescriptor.Description = @"Size of PduCounter expressed in bits. Range: 1..8";
          // Lower 0 and upper 1 make the size optional, with at most one value.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // pduCounterStartPosition is an attribute (<attributegroup> in AutosarML) in an 1:1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PduCounterStartPosition";
          propertyDescriptor.XsdName = "PDU-COUNTER-START-POSITION";
          propertyDescriptor.QualifiedName = "SignalIPduCounter.pduCounterStartPosition";
          // The byte-border rule is stated only in text. For example, a 4-bit counter starting at
          // bit 4 occupies bits 4..7, while a start of 6 would span bits 6..9 and cross the border
          // at bit 8.
          propertyDescriptor.Description = @"Position of PduCounter expressed in bits. Note that PduCounter is not allowed to cross a byte border.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // pduCounterThreshold is an attribute (<attributegroup> in AutosarML) in an 1:1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PduCounterThreshold";
          propertyDescriptor.XsdName = "PDU-COUNTER-THRESHOLD";
          propertyDescriptor.QualifiedName = "SignalIPduCounter.pduCounterThreshold";
          // Like the other two properties, this is a plain value with no TypeDescriptors entry,
          // only a name, multiplicity and status.
          propertyDescriptor.Description = @"Threshold value of IPduCounter algorithm. See AUTOSAR COM Spec for more details.";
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
