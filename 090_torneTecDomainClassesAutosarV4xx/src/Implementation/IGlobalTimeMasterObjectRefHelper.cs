/*
 * Builds, on first read, the descriptor that records metadata for the global time master reference
 * interface, and returns that same cached instance on every later read. The getter creates the
 * descriptor and stores it in the static field at once. It then sets the names, description and
 * valid status, lists the interfaces it realizes, and adds one Dest property whose allowed targets
 * come from four master helpers. The TypeDescriptor getters of those other helpers run as part of
 * this first read.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class is used to provide type information for the IGlobalTimeMasterObjectRef interface.
  /// </summary>
  public class IGlobalTimeMasterObjectRefHelper
  {
    /// <summary>
    /// The cached type descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor assoziated with the IGlobalTimeMasterObjectRef interface.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes", Justification = "Generated Code")]
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // All callers share one mutable object: after the first build the null check fails, and the
      // stored reference is returned untouched.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field must be assigned before anything else. The self-add below reads this getter
          // again, finds the field set, and gets this same partly built object instead of
          // recursing forever.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeMasterObjectRef));
          _typeDescriptor.XsdName = @"IGlobalTimeMasterObjectRef";
          _typeDescriptor.QualifiedName = @"GlobalTimeMasterRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     GlobalTimeCanMaster     GlobalTimeEthMaster     GlobalTimeFrMaster     UserDefinedGlobalTimeMaster";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The descriptor lists itself first among its realized interfaces, followed by the
          // reference and object base descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"Dest";
          propertyDescriptor.XsdName = @"DEST";
          propertyDescriptor.Description = @"Attribute DEST.";
          // The four allowed targets are added in the same order as the names in the Description
          // text.
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeCanMasterHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeEthMasterHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeFrMasterHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedGlobalTimeMasterHelper.TypeDescriptor);
          // A multiplicity of 1..1 makes Dest required and single, so a reference holds exactly
          // one target.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
