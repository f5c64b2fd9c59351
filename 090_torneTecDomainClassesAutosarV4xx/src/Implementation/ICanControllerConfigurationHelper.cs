/*
 * Lazily builds the cached type descriptor for ICanControllerConfiguration. The type realizes
 * itself, the abstract CAN controller attributes interface and the base AUTOSAR object interface,
 * and it carries four optional single-valued bit timing properties. Each property descriptor is
 * obtained with AddNew and then filled in place with its .NET name, upper-case hyphenated XSD
 * name, Class.member qualified name, description, multiplicity and life cycle status. The first
 * read pays the construction cost, and later reads return the stored object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>This element is used for the specification of the exact CAN Bit Timing configuration parameter values.</summary>
  public class ICanControllerConfigurationHelper
  {
    /// <summary>
    /// Null until the getter first runs. After that it holds the one descriptor shared by all
    /// callers.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>Returns the descriptor object with type information.</summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the realized-interface list is filled. The TypeDescriptor read
          // a few lines below therefore finds it non-null and returns this instance rather than
          // starting construction again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanControllerConfiguration));
          _typeDescriptor.XsdName = "ICanControllerConfiguration";
          _typeDescriptor.QualifiedName = "CanControllerConfiguration";
          _typeDescriptor.Description = "This element is used for the specification of the exact CAN Bit Timing configuration parameter values.";
          _typeDescriptor.IsInterface = true ;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type counts itself among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Reading another helper's TypeDescriptor may build that helper's descriptor on the spot
          // if it has not been read before.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Properties are added in alphabetical order of Name: PropSeg, SyncJumpWidth, TimeSeg1,
          // TimeSeg2.
          IPropertyDescriptor propSegPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propSegPropertyDescriptor.Name = "PropSeg";
          propSegPropertyDescriptor.XsdName = "PROP-SEG";
          propSegPropertyDescriptor.QualifiedName = "CanControllerConfiguration.propSeg";
          propSegPropertyDescriptor.Description = "Specifies propagation delay in time quantas.";
          // A multiplicity of 0 to 1 marks the value as optional and single. Unlike the collection
          // property of the communication controller, no element TypeDescriptors are attached
          // here.
          propSegPropertyDescriptor.LowerMultiplicity = 0 ;
          propSegPropertyDescriptor.UpperMultiplicity = 1 ;
          propSegPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor syncJumpWidthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          syncJumpWidthPropertyDescriptor.Name = "SyncJumpWidth";
          syncJumpWidthPropertyDescriptor.XsdName = "SYNC-JUMP-WIDTH";
          syncJumpWidthPropertyDescriptor.QualifiedName = "CanControllerConfiguration.syncJumpWidth";
          // This jump width is counted in quanta, whereas the requirements descriptor bounds it as
          // a percentage of bit time.
          syncJumpWidthPropertyDescriptor.Description = "The number of quanta in the Synchronization Jump Width, SJW. The (Re-)Synchronization Jump Width (SJW) defines how far a resynchronization may move the Sample Point inside the limits defined by the Phase Buffer Segments to compensate for edge phase errors.";
          syncJumpWidthPropertyDescriptor.LowerMultiplicity = 0 ;
          syncJumpWidthPropertyDescriptor.UpperMultiplicity = 1 ;
          syncJumpWidthPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor timeSeg1PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          timeSeg1PropertyDescriptor.Name = "TimeSeg1";
          timeSeg1PropertyDescriptor.XsdName = "TIME-SEG-1";
          timeSeg1PropertyDescriptor.QualifiedName = "CanControllerConfiguration.timeSeg1";
          // The description equates timeSeg1 with Phase_Seg1, and timeSeg2 below with Phase_Seg2.
          timeSeg1PropertyDescriptor.Description = "Specifies phase segment 1 in time quantas. timeSeg1 = Phase_Seg1";
          timeSeg1PropertyDescriptor.LowerMultiplicity = 0 ;
          timeSeg1PropertyDescriptor.UpperMultiplicity = 1 ;
          timeSeg1PropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor timeSeg2PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          timeSeg2PropertyDescriptor.Name = "TimeSeg2";
          timeSeg2PropertyDescriptor.XsdName = "TIME-SEG-2";
          timeSeg2PropertyDescriptor.QualifiedName = "CanControllerConfiguration.timeSeg2";
          timeSeg2PropertyDescriptor.Description = "Specifies phase segment 2 in time quantas. timeSeg2 = Phase_Seg2";
          timeSeg2PropertyDescriptor.LowerMultiplicity = 0 ;
          timeSeg2PropertyDescriptor.UpperMultiplicity = 1 ;
          // All four properties end with status valid.
          timeSeg2PropertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }

}
