/*
 * Builds once and caches the metadata for the signal I-PDU replication interface: its names, its
 * description, two realized interfaces besides itself, and two properties. One property is a plain
 * voting count. The other is a list of references to replica I-PDUs that holds up to two entries
 * and is marked "removed", while the type itself stays "valid".
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>A static helper class providing all property descriptors, type-related
  /// methods and more for the ISignalIPduReplication implementation classes.
  /// </summary>
  public class ISignalIPduReplicationHelper
  {
    #region Type descriptor related members
    /// <summary>
    /// Null until the first read, then the single descriptor returned by every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference below, so that later read returns this
          // object rather than building another.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalIPduReplication));
          _typeDescriptor.XsdName = "ISignalIPduReplication";
          _typeDescriptor.QualifiedName = "SignalIPduReplication";
          _typeDescriptor.Description = @"PduReplication is a form of redundancy where the data content of one ISignalIPdu (source) is transmitted inside a set of replica ISignalIPdus. These ISignalIPdus (copies) have different Pdu IDs, identical PduCounters, identical data content and are transmitted with the same frequency.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Re-entering the getter here yields this same half-built object, which therefore lists
          // itself as a realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalIPduReplicationHelper.TypeDescriptor);

          // referenceSecuredIPdu is abstract

          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          #region Properties

          IPropertyDescriptor propertyDescriptor;

          // pduReplicationVoting is a primitive attribute (<attribute> in AutosarML)
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // This is a plain value, so no TypeDescriptors entry is added, unlike the reference list
          // below.
          propertyDescriptor.Name = "PduReplicationVoting";
          propertyDescriptor.XsdName = "PDU-REPLICATION-VOTING";
          propertyDescriptor.QualifiedName = "SignalIPduReplication.pduReplicationVoting";
          // The 1-3 range lives only in this text. Multiplicity 0..1 only makes the count
          // optional.
          propertyDescriptor.Description = @"Number of identical IPdus needed for successful voting (1-3).";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // replicaPdus is a normal reference in an 0..2:0..1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The plural "Refs"/"REFS" naming fits this being the only property in these helpers
          // whose upper multiplicity is above 1.
          propertyDescriptor.Name = "ReplicaPdusRefs";
          propertyDescriptor.XsdName = "REPLICA-PDUS-REFS";
          propertyDescriptor.QualifiedName = "SignalIPduReplication.replicaPdus";
          propertyDescriptor.Description = @"Reference to replica Pdus of this IPdu. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor.TypeDescriptors.Add(IISignalIPduObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // An upper multiplicity of 2 allows zero, one or two replica references.
          propertyDescriptor.UpperMultiplicity = 2;
          propertyDescriptor.LifeCycleStatus = "removed";

          #endregion

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
