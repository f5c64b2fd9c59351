using System;
using torneTec.DomainClasses.Autosar.Foundation;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class contains the informational part of the IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef metamodel type and helper methods to handle the model data.<br/>
  /// <br/>
  /// Interface for object reference. Valid target types are:<br/>
  /// DiagnosticRequestControlOfOnBoardDeviceClass
  /// </summary>
  /// <remarks>
  /// <br/>
  /// Maps to XSD type: IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef<br/>
  /// Qualified name inside model: DiagnosticRequestControlOfOnBoardDeviceClassRef<br/></remarks>
  public class IDiagnosticRequestControlOfOnBoardDeviceClassObjectRefHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Created on the first read and kept after that.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor object, which holds informational meta-data of the metamodel type at runtime. You can get e.g. queryable property accessor objects via this descriptor.<br/>
    /// <br/>
    /// Interface for object reference. Valid target types are:<br/>
    /// DiagnosticRequestControlOfOnBoardDeviceClass
    /// </summary>
    /// <remarks>
    /// <br/>
    /// Maps to XSD type: IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef<br/>
    /// Qualified name inside model: DiagnosticRequestControlOfOnBoardDeviceClassRef
    /// </remarks>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The check is not locked, so simultaneous first reads can each create a descriptor.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference below, so that reading TypeDescriptor
          // does not recurse.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticRequestControlOfOnBoardDeviceClassRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticRequestControlOfOnBoardDeviceClass";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type is listed first, then the object-reference, ref and object bases.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Dest is required and single-valued, with lower and upper bound both 1.
          Foundation.IPropertyDescriptor propertyDescriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Dest.Name = "Dest";
          propertyDescriptor_Dest.XsdName = "DEST";
          propertyDescriptor_Dest.Description = "Attribute DEST.";
          // The target is the on-board-device control class descriptor, which is built here if it
          // has not been built yet.
          propertyDescriptor_Dest.TypeDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassHelper.TypeDescriptor);
          propertyDescriptor_Dest.LowerMultiplicity = 1;
          propertyDescriptor_Dest.UpperMultiplicity = 1;
          propertyDescriptor_Dest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor
  }
}
