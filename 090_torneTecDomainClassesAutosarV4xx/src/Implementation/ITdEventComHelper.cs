/*
 * Supplies a lazily built, cached type descriptor for ITdEventCom, and ITdEventCycleStartHelper
 * lists this descriptor among its realized interfaces. It sets the interface's names, description
 * and status, then lists the descriptor itself and the interfaces it realizes. It declares a
 * single optional property, EcuInstanceRef.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///This class provides a type descriptor for the interface type <see cref="ITdEventCom"/>.
  /// </summary>
  public class ITdEventComHelper
  {
    /// <summary>
    ///The type descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides the type descriptor for the interface type <see cref="ITdEventCom"/>.
    ///<para>
    /// This is the abstract parent class to describe timing events related to communication including the physical layer.
    ///</para>
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check makes the build run once, and later reads skip straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the nested helper reads, so a re-entrant read gets this
          // instance rather than recursing.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventCom));
          _typeDescriptor.XsdName = "ITdEventCom";
          _typeDescriptor.QualifiedName = "TDEventCom";
          _typeDescriptor.Description = "This is the abstract parent class to describe timing events related to communication including the physical layer.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor itself comes first, and unlike the BSW mode-declaration and module
          // descriptors, no ITdEventBsw entry follows it.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          // AddNew creates the only property of this descriptor, and the assignments that follow
          // configure it.
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "EcuInstanceRef";
          property.XsdName = "ECU-INSTANCE-REF";
          property.QualifiedName = "TDEventCom.ecuInstance";
          property.Description = "The ECU context for a particular timing event. The link is optional, because the EcuInstance can not be defined for events of type TDEventCycleStart.";
          // The property is typed by the ECU instance reference descriptor, which is read from its
          // helper and built there on its first access.
          property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceObjectRefHelper.TypeDescriptor);
          // A lower bound of 0 leaves the ECU link optional, which the description ties to
          // cycle-start events where no ECU instance can be given.
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }
        // The cached instance is returned, shared by every caller.
        return _typeDescriptor;
      }
    }
  }
}
