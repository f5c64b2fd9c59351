/*
 * Builds the descriptor for ILimit on first read and caches it; its qualified name is
 * LimitValueVariationPoint. Besides itself it lists four other realized interface descriptors,
 * each taken from its helper and built there on first use. It then adds two properties in order:
 * an optional IntervalType with no type descriptor attached, and a MixedContentItems collection
 * that accepts three element descriptors. Later reads return the cached instance unchanged.
 */
#region namespaces

using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#endregion namespaces

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class ILimitHelper

	public class ILimitHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so the recursive read of TypeDescriptor below finds the field
					// set and returns this same instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILimit));
					_typeDescriptor.XsdName = "ILimit";
					_typeDescriptor.QualifiedName = "LimitValueVariationPoint";
					_typeDescriptor.Description = "This class represents the ability to express a numerical limit. Note that this is in fact a NumericalValuationPoint but has the additional attribute intervalType. Note that the xml.name is \"LIMIT\" for backward compatibility reasons.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractNumericalVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					#region member PropertyDescriptors

					{
						// IntervalType gets no TypeDescriptors entry, unlike the collection below;
						// multiplicity 0 to 1 makes it optional and single.
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "IntervalType";
						p.XsdName = "INTERVAL-TYPE";
						p.QualifiedName = "LimitValueVariationPoint.intervalType";
						p.Description = "This specifies the type of the interval. If the attribute is missing the interval shall be considered as \"CLOSED\".";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors

					#region member PropertyDescriptors

					{
						// Each descriptor added to p.TypeDescriptors is one allowed element type,
						// and reading each one makes that helper build its own descriptor now if
						// it has not already cached one.
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "MixedContentItems";
						p.XsdName = "MixedContentItems";
						p.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
						p.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
						p.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);

						p.LowerMultiplicity = 0;
						// With a lower bound of 0 and an upper bound of int.MaxValue, the
						// collection may be empty or hold any count within the int range.
						p.UpperMultiplicity = int.MaxValue;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILimitHelper
}
