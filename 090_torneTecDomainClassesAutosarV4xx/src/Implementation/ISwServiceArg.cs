/*
 * Builds, on first read, one shared ITypeDescriptor for the ISwServiceArg interface. It records
 * the interface's XSD and qualified names, its description, the interface descriptors it realizes,
 * and three optional single-valued properties. The static getter fills the cached field once, and
 * later reads return that same instance. While building, it reads other helpers' TypeDescriptor
 * getters, so a first read here can also trigger their builds. The field is assigned before any of
 * those reads, so a chain that leads back to this getter finds the object already stored and does
 * not start a second build.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwServiceArg.
  /// </summary>
  public class ISwServiceArgHelper
  {
    /// <summary>
    /// Cached descriptor. It stays null until TypeDescriptor is first read, and nothing in this
    /// class clears it afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwServiceArg.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only a read that finds the cache empty enters this branch. Every other read skips
        // straight to the return.
        if (_typeDescriptor == null)
        {
          // The new object goes into the field before anything else happens. The next lines read
          // ISwServiceArgHelper.TypeDescriptor itself, and without this early store that self-read
          // would re-enter this branch and recurse without end.
          _typeDescriptor = new TypeDescriptor(typeof(ISwServiceArg));
          _typeDescriptor.XsdName = "ISwServiceArg";
          _typeDescriptor.QualifiedName = "SwServiceArg";
          _typeDescriptor.Description = "Specifies the properties of a data object exchanged during the call of an SwService, e.g. an argument or a return value. The SwServiceArg can also be used in the argument list of a C-macro. For this purpose the category shall be set to \"MACRO\". A reference to implementationDataType can optional be added if the actual argument has an implementationDataType.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized list includes this descriptor itself. The self-read returns the object
          // under construction, because the field is already set.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwServiceArgHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          // AddNew appends a fresh property descriptor, which the following assignments fill in.
          // The same local is then reused for the next property.
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "Direction";
          property.XsdName = "DIRECTION";
          property.QualifiedName = "SwServiceArg.direction";
          property.Description = "Specifies the direction of the data transfer. The direction shall indicate the direction of the actual information that is being consumed by the caller and/or the callee, not the direction of formal arguments in C. The attribute is optional for backwards compatibility reasons. For example, if a pointer is used to pass a memory address for the expected result, the direction shall be \"out\". If a pointer is used to pass a memory address with content to be read by the callee, its direction shall be \"in\".";
          // Lower 0 and upper 1 make Direction optional and single-valued.
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "SwArraysize";
          property.XsdName = "SW-ARRAYSIZE";
          property.QualifiedName = "SwServiceArg.swArraysize";
          property.Description = "This turns the argument of the service to an array.";
          // The property's values are described by the IValueList descriptor, which that helper
          // builds now if it has not been read before.
          property.TypeDescriptors.Add(IValueListHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "SwDataDefProps";
          property.XsdName = "SW-DATA-DEF-PROPS";
          property.QualifiedName = "SwServiceArg.swDataDefProps";
          property.Description = "Data properties of this SwServiceArg.";
          // SwDataDefProps is described by the ISwDataDefProps descriptor. Like the other two
          // properties, it may be absent or appear once.
          property.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
