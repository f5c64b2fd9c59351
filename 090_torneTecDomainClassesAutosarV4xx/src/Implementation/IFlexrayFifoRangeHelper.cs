/*
 * Lazily builds and caches the metadata for the IFlexrayFifoRange interface. The first read of
 * TypeDescriptor creates it, and later reads reuse it. Two optional, single-valued properties are
 * registered, RangeMax and RangeMin, and neither is given an element type descriptor. The FIFO
 * configuration helper refers to this descriptor as the element type of its FifoRanges list, so
 * reading that descriptor triggers this build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	




	///<summary>
	/// Helper class for type IFlexrayFifoRange.
	///</summary>
	public class IFlexrayFifoRangeHelper
	{
		static private ITypeDescriptor _typeDescriptor;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field means this is the first read, so the build below runs once.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IFlexrayFifoRange));
					_typeDescriptor.XsdName = "IFlexrayFifoRange";
					_typeDescriptor.QualifiedName = "FlexrayFifoRange";
					_typeDescriptor.Description = @"FIFO Frame Id range acceptance criteria.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// The field is already set, so this read returns the same object, and the
					// descriptor lists itself among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// rangeMax: NumericalValueVariationPoint
					IPropertyDescriptor rangeMaxPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					rangeMaxPROP.Name = "RangeMax";
					rangeMaxPROP.XsdName = "RANGE-MAX";
					rangeMaxPROP.QualifiedName = "FlexrayFifoRange.rangeMax";
					rangeMaxPROP.Description = @"Max Range.";
					// The 0..1 bounds make RangeMax optional, so a range may leave its upper end
					// unset; RangeMin below uses the same bounds.
					rangeMaxPROP.LowerMultiplicity = 0;
					rangeMaxPROP.UpperMultiplicity = 1;
					rangeMaxPROP.LifeCycleStatus = @"valid";

					// rangeMin: NumericalValueVariationPoint
					IPropertyDescriptor rangeMinPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					rangeMinPROP.Name = "RangeMin";
					rangeMinPROP.XsdName = "RANGE-MIN";
					rangeMinPROP.QualifiedName = "FlexrayFifoRange.rangeMin";
					rangeMinPROP.Description = @"Min Range.";
					rangeMinPROP.LowerMultiplicity = 0;
					rangeMinPROP.UpperMultiplicity = 1;
					rangeMinPROP.LifeCycleStatus = @"valid";
				} // End of if typeDescriptor == null
				return _typeDescriptor;
			}
		}


		public IFlexrayFifoRangeHelper()
		{
		}
	}
}
