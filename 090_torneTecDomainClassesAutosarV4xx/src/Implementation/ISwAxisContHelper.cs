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
	/// Holds the metadata descriptor for the ISwAxisCont interface, built the first time the static
	/// TypeDescriptor property is read. Other helpers that need to point at this interface read
	/// that same property instead of building their own copy.
	/// </summary>
	public class ISwAxisContHelper
	{
		#region Autogen TypeDescriptor ISwAxisCont
    /// <summary>
    /// One shared descriptor for every caller for the life of the process. It stays null until
    /// TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      // The first read builds the descriptor and every later read returns the same instance. Any
      // change another caller makes to it is therefore seen by all callers.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before any properties are added. A nested read of TypeDescriptor
          // during this build, such as the one a few lines below or one that comes back here
          // through another helper, gets this partly filled instance. Without this, the getter
          // would start a second build or recurse without end.
          _typeDescriptor = new TypeDescriptor(typeof(ISwAxisCont));
          _typeDescriptor.XsdName = @"ISwAxisCont";
          _typeDescriptor.QualifiedName = @"SwAxisCont";
          _typeDescriptor.Description = @"This represents the values for the axis of a compound primitive (curve, map). For standard and fix axes, SwAxisCont contains the values of the axis directly. The axis values of SwAxisCont with the category COM_AXIS, RES_AXIS are for display only. For editing and processing, only the values in the related GroupAxis are binding.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading TypeDescriptor here returns the instance just stored in the field, so the
          // descriptor lists itself first among the interfaces it realizes. The base object
          // descriptor follows it.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            // Each braced block adds one property descriptor with AddNew and then fills it in. The
            // blocks run in a fixed order, so the property list always keeps the order of the
            // blocks below.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"Category";
            propertyDescriptor.XsdName = @"CATEGORY";
            propertyDescriptor.QualifiedName = @"SwAxisCont.category";
            propertyDescriptor.Description = @"This category specifies the particular axis types: * STD_AXIS * COM_AXIS * RES_AXIS (swArraysize necessary)";
            // A lower bound of 0 and an upper bound of 1 make the property optional and
            // single-valued. All six properties of this interface use that range.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"UnitRef";
            propertyDescriptor.XsdName = @"UNIT-REF";
            propertyDescriptor.QualifiedName = @"SwAxisCont.unit";
            propertyDescriptor.Description = @"This represents the physical unit of the provided values.";
            // Listing a descriptor in TypeDescriptors states what type the value may have.
            // Category and SwAxisIndex are the only two properties here that list none.
            propertyDescriptor.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"UnitDisplayName";
            propertyDescriptor.XsdName = @"UNIT-DISPLAY-NAME";
            propertyDescriptor.QualifiedName = @"SwAxisCont.unitDisplayName";
            propertyDescriptor.Description = @"This represents the display name which is used for the physical unit of the axis.";
            // The first read of another helper's TypeDescriptor runs that helper's own build. So
            // building this descriptor can also build the descriptors of the value types it refers
            // to.
            propertyDescriptor.TypeDescriptors.Add(ISingleLanguageUnitNamesHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwAxisIndex";
            propertyDescriptor.XsdName = @"SW-AXIS-INDEX";
            propertyDescriptor.QualifiedName = @"SwAxisCont.swAxisIndex";
            propertyDescriptor.Description = @"This property allows to explicitly assign the axis contents to a particular axis. It is specified by numbers where 1 corresponds to the x-axis. It is also possible to derive the axis association from the sequence of the parent.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwArraysize";
            propertyDescriptor.XsdName = @"SW-ARRAYSIZE";
            propertyDescriptor.QualifiedName = @"SwAxisCont.swArraysize";
            propertyDescriptor.Description = @"For multidimensional compound primitivies (curve, map ...) it is necessary to know the dimensions.They are specified using swArraySize. * RES_AXIS";
            propertyDescriptor.TypeDescriptors.Add(IValueListHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwValuesPhys";
            propertyDescriptor.XsdName = @"SW-VALUES-PHYS";
            propertyDescriptor.QualifiedName = @"SwAxisCont.swValuesPhys";
            propertyDescriptor.Description = @"swValuesPhys represents the values in the physical domain.";
            propertyDescriptor.TypeDescriptors.Add(ISwValuesHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }

        }
        // Returns the cached instance, whether this call built it or an earlier call did.
        return _typeDescriptor;
      }
    }
		#endregion
	}
}
