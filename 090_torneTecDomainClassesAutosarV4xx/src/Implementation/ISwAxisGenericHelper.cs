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
	/// Holds the metadata descriptor for the ISwAxisGeneric interface, built on first read.
	/// ISwAxisIndividualHelper reads it to type its SwAxisGeneric property.
	/// </summary>
	public class ISwAxisGenericHelper
	{
		#region Autogen TypeDescriptor ISwAxisGeneric
    /// <summary>
    /// Shared cache for the descriptor. It stays null until TypeDescriptor is first read and is
    /// never cleared by this code.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is stored before anything is added to it. The self-reference just below and
          // any nested read through other helpers then get this instance instead of building
          // again.
          _typeDescriptor = new TypeDescriptor(typeof(ISwAxisGeneric));
          _typeDescriptor.XsdName = @"ISwAxisGeneric";
          _typeDescriptor.QualifiedName = @"SwAxisGeneric";
          _typeDescriptor.Description = @"This meta-class defines a generic axis. In a generic axis the axispoints points are calculated in the ECU. The ECU is equipped with a fixed calculation algorithm. Parameters for the algorithm can be stored in the data component of the ECU. Therefore these parameters are specified in the data declaration, not in the calibration data.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor adds itself as a realized interface, followed by the base object
          // descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwAxisTypeRef";
            propertyDescriptor.XsdName = @"SW-AXIS-TYPE-REF";
            propertyDescriptor.QualifiedName = @"SwAxisGeneric.swAxisType";
            propertyDescriptor.Description = @"Associated axis calculation strategy.";
            // Reading this helper builds the referenced descriptor on first access. The property
            // only points to an axis type through that reference type and does not hold one
            // inline.
            propertyDescriptor.TypeDescriptors.Add(ISwAxisTypeObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwNumberOfAxisPoints";
            propertyDescriptor.XsdName = @"SW-NUMBER-OF-AXIS-POINTS";
            propertyDescriptor.QualifiedName = @"SwAxisGeneric.swNumberOfAxisPoints";
            // The description records that this property is removed and that the maximum axis
            // point count of the individual axis replaces it.
            propertyDescriptor.Description = @"The number of base points to be calculated for this axis. This element exists to enable the number of axis points to be stored explicitly, although it could also be described as swGenericAxisParam. This attribute has been deprecated, note that the value of SwAxisIndividual.swMaxAxisPoints shall be taken instead. In case of a generated axis, the number of axis points to be generated shall be taken from SwAxisIndividual.swMaxAxisPoints. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.TypeDescriptors.Add(IIntegerValueVariationPointHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // Binding time is set only on this property. It is the one property here that wraps an
            // integer in a variation point descriptor.
            propertyDescriptor.LatestBindingTime = "preCompileTime";
            // Unlike the other properties, this one is marked removed. It is still added to the
            // list, so the descriptor keeps three entries, in this order.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwGenericAxisParams";
            propertyDescriptor.XsdName = @"SW-GENERIC-AXIS-PARAMS";
            propertyDescriptor.QualifiedName = @"SwAxisGeneric.swGenericAxisParam";
            propertyDescriptor.Description = @"Specific parameter of a generic axis.";
            propertyDescriptor.TypeDescriptors.Add(ISwGenericAxisParamHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // An upper bound of int.MaxValue means the number of generic axis parameters is not
            // limited, so the property holds a list rather than a single value.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
          }

        }
        // Returns the single cached descriptor.
        return _typeDescriptor;
      }
    }
		#endregion Autogen TypeDescriptor ISwAxisGeneric
	}
}
