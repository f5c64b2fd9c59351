/*
 * Builds the IBswOsTaskExecutionEvent interface descriptor once and returns the cached instance on
 * later reads. Unlike its siblings, it declares no properties: it carries only the schema names, a
 * description, a "draft" life-cycle status and ten realized-interface descriptors, each read from
 * another helper. Because those reads are lazy getters, the first access here builds each
 * referenced descriptor that has not been built yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswOsTaskExecutionEvent. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswOsTaskExecutionEventHelper 
  {
    #region meta-data 

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets a type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The static field is set before the lists are filled, so the self-reference below sees
          // it as non-null and returns it instead of starting a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswOsTaskExecutionEvent));
          _typeDescriptor.XsdName = "IBswOsTaskExecutionEvent";
          _typeDescriptor.QualifiedName = "BswOsTaskExecutionEvent";
          _typeDescriptor.Description = "This BswEvent is supposed to execute BswSchedulableEntitys which have to react on the execution of specific OsTasks. Therefore, this event is unconditionally raised whenever the OsTask on which it is mapped is executed. The main use case for this event is scheduling of Runnables of Complex Drivers which have to react on task executions.";
          _typeDescriptor.IsInterface = true;
          // This is the only descriptor among these helpers marked "draft"; the others here carry
          // "valid".
          _typeDescriptor.LifeCycleStatus = "draft";
          // The descriptor adds itself first, then the schedule-event and event descriptors, then
          // the identifiable and referrable chain.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswScheduleEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The variation-point descriptor is the last realized interface, and no property
          // descriptors follow, so PropertyDescriptors stays empty for this type.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
