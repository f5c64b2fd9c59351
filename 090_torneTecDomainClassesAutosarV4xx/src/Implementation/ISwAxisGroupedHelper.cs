//------------------------------------------------------------------------------
//
// Generiert aus M2 Release Version: 6.2.0.0
// return to template: Implementation/M2DomainClassesHelperClassTemplate.tt
//
// Do not change this file!
//
//------------------------------------------------------------------------------
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds the metadata descriptor for the ISwAxisGrouped interface, built on first read and
	/// shared by every caller.
	/// </summary>
	public class ISwAxisGroupedHelper
	{
		#region Autogen TypeDescriptor ISwAxisGrouped
    /// <summary>
    /// Null until first access. After that it holds the only instance this helper hands out.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the realized interfaces and properties are added. Nested
          // reads of TypeDescriptor during the build therefore get this instance rather than
          // starting again.
          _typeDescriptor = new TypeDescriptor(typeof(ISwAxisGrouped));
          _typeDescriptor.XsdName = @"ISwAxisGrouped";
          _typeDescriptor.QualifiedName = @"SwAxisGrouped";
          _typeDescriptor.Description = @"An SwAxisGrouped is an axis which is shared between multiple calibration parameters.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized list starts with this descriptor itself, followed by three other
          // interface descriptors in a fixed order. Reading each helper may build its descriptor
          // first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmRefProxyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SharedAxisTypeRef";
            propertyDescriptor.XsdName = @"SHARED-AXIS-TYPE-REF";
            propertyDescriptor.QualifiedName = @"SwAxisGrouped.sharedAxisType";
            propertyDescriptor.Description = @"This is the datatype of the calibration parameter providing the shared axis.";
            // This property refers to the application primitive data type that supplies the shared
            // axis. Only that type's reference descriptor is allowed as its value type.
            propertyDescriptor.TypeDescriptors.Add(IApplicationPrimitiveDataTypeObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwAxisIndex";
            propertyDescriptor.XsdName = @"SW-AXIS-INDEX";
            propertyDescriptor.QualifiedName = @"SwAxisGrouped.swAxisIndex";
            propertyDescriptor.Description = @"Describes which axis of the referenced calibration parameter provides the values for the group axis. The index satisfies the following convention: * 0 = value axis. in this case, the interpolation result of the referenced parameter is used as a base point index. * The index should only be specified if the parameter under swCalprm contains more than one axis. It is standard practice for the axis index of parameters with more than one axis, to be set to 1, if data has not been assigned to swAxisIndex.";
            // This property registers no value type descriptor. Both of its properties are
            // optional and single-valued.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }

        }
        // Returns the cached descriptor.
        return _typeDescriptor;
      }
    }
		#endregion Autogen TypeDescriptor ISwAxisGrouped
	}
}
