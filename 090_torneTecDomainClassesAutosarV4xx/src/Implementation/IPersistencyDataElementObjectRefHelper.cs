/*
 * Builds and caches the metadata for IPersistencyDataElementObjectRef, a reference whose single
 * Dest property points to a persistency data element. The descriptor is created on the first read
 * of TypeDescriptor and reused afterwards. Its Dest property type comes from
 * IPersistencyDataElementHelper, so building this descriptor also builds that one if needed.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class that provides static access to type descriptors.
  /// </summary>
  public class IPersistencyDataElementObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of interface 'IPersistencyDataElementObjectRef'.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // Assigned first so the self-reference below gets this same instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDataElementObjectRef));
          _typeDescriptor.XsdName = "IPersistencyDataElementObjectRef";
          _typeDescriptor.QualifiedName = "PersistencyDataElementRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PersistencyDataElement";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // Lists the descriptor itself among its realized interfaces, through the already
          // assigned field.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          #region Properties
          IPropertyDescriptor attrDest = _typeDescriptor.PropertyDescriptors.AddNew();
          attrDest.Name = "Dest";
          // Dest gets a name and XSD name but no QualifiedName, unlike the properties in the other
          // helpers here.
          attrDest.XsdName = "DEST";
          attrDest.Description = "Attribute DEST.";
          attrDest.TypeDescriptors.Add(IPersistencyDataElementHelper.TypeDescriptor);
          // Lower and upper bounds of 1 make Dest required with exactly one value.
          attrDest.LowerMultiplicity = 1;
          attrDest.UpperMultiplicity = 1;
          attrDest.LifeCycleStatus = "valid";
          #endregion // Properties
        }
        return _typeDescriptor;
      }
    }
  } // class IPersistencyDataElementObjectRefHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
