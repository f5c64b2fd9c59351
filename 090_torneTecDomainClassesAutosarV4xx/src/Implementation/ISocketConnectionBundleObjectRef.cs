/*
 * Builds, on first read, one cached ITypeDescriptor for ISocketConnectionBundleObjectRef, a
 * reference type whose single Dest property must hold exactly one socket connection bundle. It
 * follows the same lazy pattern as the other helpers and reads
 * ISocketConnectionBundleHelper.TypeDescriptor for the target type.
 */
using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///Interface for object reference. Valid target types are:
  ///    SocketConnectionBundle
  ///</summary>
  public class ISocketConnectionBundleObjectRefHelper
  {

    /// <summary>
    /// The ITypeDescriptor describing the interface ISocketConnectionBundleObjectRef.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Yields the ITypeDescriptor describing the interface ISocketConnectionBundleObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      { 
        if (_typeDescriptor == null)
        {
          // Assigned before filling so the self-reference below returns this same object.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISocketConnectionBundleObjectRef));
          _typeDescriptor.XsdName = "ISocketConnectionBundleObjectRef";
          _typeDescriptor.QualifiedName = "SocketConnectionBundleRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SocketConnectionBundle";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

         // Besides itself, it realizes the generic reference descriptors rather than the
         // referrable ones used by the bundle.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionBundleObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

        #region TypeDescriptor - Init Properties  - ISocketConnectionBundleObjectRef
          // Dest gets no QualifiedName, unlike the properties of the other two descriptors.
          IPropertyDescriptor propertyDescriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Dest.Name = "Dest";
          propertyDescriptor_Dest.XsdName = "DEST";
          propertyDescriptor_Dest.Description = "Attribute DEST.";
          // The bundle descriptor is the only allowed target type.
          propertyDescriptor_Dest.TypeDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor);
          // Lower and upper bounds of 1 make Dest required and single-valued.
          propertyDescriptor_Dest.LowerMultiplicity = 1;
          propertyDescriptor_Dest.UpperMultiplicity = 1;
          propertyDescriptor_Dest.LifeCycleStatus = "valid";

        #endregion //TypeDescriptor - Init Properties  - ISocketConnectionBundleObjectRef

        }
        // Returns the cached descriptor.
        return _typeDescriptor;
      }
    }
  }
}
