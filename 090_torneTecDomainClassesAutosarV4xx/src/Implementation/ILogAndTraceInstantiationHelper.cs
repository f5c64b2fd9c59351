/*
 * Lazily builds and caches the descriptor for the ILogAndTraceInstantiation interface. The getter
 * assigns the cached field first, then fills in names, description and status. Next it lists
 * eleven realized interface descriptors, beginning with its own. It then adds four property
 * descriptors: an optional single ECU reference, unbounded lists of log sink and time base
 * references, and an optional session id flag. Each reference property takes its target type from
 * another helper's TypeDescriptor. Reading that getter builds the referenced descriptor if it does
 * not exist yet.
 */
#region Using Directives

using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for <see cref="ILogAndTraceInstantiation"/> Interface.
  /// </summary>
  public class ILogAndTraceInstantiationHelper
  {
    # region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the one instance returned
    /// by every read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of type interface <see cref="ILogAndTraceInstantiation"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // Assigned before the self-reference below, so the nested read of this property returns
          // this object rather than running this block again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILogAndTraceInstantiation));
          _typeDescriptor.XsdName = "ILogAndTraceInstantiation";
          _typeDescriptor.QualifiedName = "LogAndTraceInstantiation";
          _typeDescriptor.Description = "This meta-class defines the attributes for the Log&amp;Trace configuration on a specific machine.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized interfaces are added one at a time, in this order, and include this
          // descriptor itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propDesc = null;
          // DltEcuRef has bounds of 0 and 1: at most one reference, and it may be absent.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "DltEcuRef";
          propDesc.XsdName = "DLT-ECU-REF";
          propDesc.QualifiedName = "LogAndTraceInstantiation.dltEcu";
          propDesc.Description = "Reference to the Ecu representation in the Log And Trace Extract.";
          propDesc.TypeDescriptors.Add(IDltEcuObjectRefHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
          // LogSinkRefs may hold zero or any number of references, since its upper bound is
          // int.MaxValue.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "LogSinkRefs";
          propDesc.XsdName = "LOG-SINK-REFS";
          propDesc.QualifiedName = "LogAndTraceInstantiation.logSink";
          propDesc.Description = "Reference to output sinks for log or trace messages that are produced on the Machine.";
          propDesc.TypeDescriptors.Add(IDltLogSinkObjectRefHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = int.MaxValue;
          propDesc.LifeCycleStatus = "valid";
          // SessionIdSupport carries no type descriptors and allows 0 to 1 values.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "SessionIdSupport";
          propDesc.XsdName = "SESSION-ID-SUPPORT";
          propDesc.QualifiedName = "LogAndTraceInstantiation.sessionIdSupport";
          propDesc.Description = "This attribute defines whether the sessionId is used or not.";
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
          // TimeBaseResourceRefs, like LogSinkRefs, is an optional collection with no practical
          // upper bound.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "TimeBaseResourceRefs";
          propDesc.XsdName = "TIME-BASE-RESOURCE-REFS";
          propDesc.QualifiedName = "LogAndTraceInstantiation.timeBaseResource";
          propDesc.Description = "This reference is used to describe to which time base the Log and Trace module has access. From the Time Base Resource the Log and Trace module gets the needed information to generate the time stamp.";
          propDesc.TypeDescriptors.Add(ITimeBaseResourceObjectRefHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = int.MaxValue;
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
