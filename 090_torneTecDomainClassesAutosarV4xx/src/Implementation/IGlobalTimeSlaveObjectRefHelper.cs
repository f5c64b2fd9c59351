/*
 * Lazily creates and caches the descriptor for the global time slave reference interface, and
 * returns the one shared instance on each read. The build stores the descriptor first and records
 * its names, description and valid status. It then registers itself plus three reference and
 * object base descriptors as realized interfaces, and adds a Dest property limited to four slave
 * target types. Its layout mirrors the master reference descriptor; only the target helpers and
 * names differ.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class is used to provide type information for the IGlobalTimeSlaveObjectRef interface.
  /// </summary>
  public class IGlobalTimeSlaveObjectRefHelper
  {
    /// <summary>
    /// The cached type descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor assoziated with the IGlobalTimeSlaveObjectRef interface.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes", Justification = "Generated Code")]
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // Once the field is non-null, reads return the same object without rebuilding it.
      get
      {
        if (_typeDescriptor == null)
        {
          // Storing before configuring lets the self-add at the realized-interface step read this
          // getter without recursing: it sees the field set and gets this object back.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeSlaveObjectRef));
          _typeDescriptor.XsdName = @"IGlobalTimeSlaveObjectRef";
          _typeDescriptor.QualifiedName = @"GlobalTimeSlaveRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     GlobalTimeCanSlave     GlobalTimeEthSlave     GlobalTimeFrSlave     UserDefinedGlobalTimeSlave";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"Dest";
          propertyDescriptor.XsdName = @"DEST";
          propertyDescriptor.Description = @"Attribute DEST.";
          // The four allowed targets are added in the order the Description lists them.
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeCanSlaveHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeEthSlaveHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeFrSlaveHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedGlobalTimeSlaveHelper.TypeDescriptor);
          // With lower and upper multiplicity both 1, each reference must carry exactly one
          // target.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
