/*
 * Lazily builds and caches the metadata descriptor for the IArbitraryEventTriggering interface, a
 * timing constraint for events that occur irregularly. The first read of TypeDescriptor stores the
 * object in a static field before it fills the realized-interface list, which includes this
 * helper's own descriptor, and then adds three list-valued properties. Each property names its
 * element type through another helper's TypeDescriptor, so reading it builds that helper's
 * descriptor on demand.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IArbitraryEventTriggeringHelper
	{
		#region Type Descriptor

		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) 
				{
					// Setting the field here, before the interface list, lets the self-reference
					// below resolve to this same object instead of calling the getter again
					// without end.
					_typeDescriptor = new TypeDescriptor(typeof(IArbitraryEventTriggering));
					_typeDescriptor.XsdName = "IArbitraryEventTriggering";
					_typeDescriptor.QualifiedName = "ArbitraryEventTriggering";
					_typeDescriptor.Description = "Describes that an event occurs occasionally, singly, irregularly or randomly. The primary purpose of this event triggering is to abstract event occurrences captured by data acquisition tools (background debugger, trace analyzer, etc.) during system runtime.";
					_typeDescriptor.IsInterface = true;
					// The interface list includes IHasVariationPointHelper, which
					// IApSomeipTransformationProps does not realize.
					_typeDescriptor.LifeCycleStatus = "valid";

					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IArbitraryEventTriggeringHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IEventTriggeringConstraintHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ITimingConstraintHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ITraceableHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);

					{
						// The property Name and XsdName are plural, while QualifiedName keeps the
						// singular attribute name minimumDistance.
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "MinimumDistances";
						pd.XsdName = "MINIMUM-DISTANCES";
						pd.QualifiedName = "ArbitraryEventTriggering.minimumDistance";
						// The rule that this list has the same length as MaximumDistances exists
						// only in the description text. The descriptor's multiplicities do not
						// express it.
						pd.Description = @"The nth array element describes the minimum distance that can be observed for a sample of n+1 event occurrences. This is an array with an identical number of elements as for the maximumDistance.";
						((ICollection<ITypeDescriptor>)pd.TypeDescriptors).Add(IMultidimensionalTimeHelper.TypeDescriptor);
						pd.LowerMultiplicity = 0;
						// An upper bound of int.MaxValue stands for an unbounded list, and a lower
						// bound of 0 allows it to be empty.
						pd.UpperMultiplicity = int.MaxValue;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "MaximumDistances";
						pd.XsdName = "MAXIMUM-DISTANCES";
						pd.QualifiedName = "ArbitraryEventTriggering.maximumDistance";
						pd.Description = @"The nth array element describes the maximum distance that can be observed for a sample of n+1 event occurrences. This is an array with an identical number of elements as for the minimumDistance.";
						((ICollection<ITypeDescriptor>)pd.TypeDescriptors).Add(IMultidimensionalTimeHelper.TypeDescriptor);
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = int.MaxValue;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "ConfidenceIntervals";
						pd.XsdName = "CONFIDENCE-INTERVALS";
						pd.QualifiedName = "ArbitraryEventTriggering.confidenceInterval";
						pd.Description = @"List of confidence intervals.";
						((ICollection<ITypeDescriptor>)pd.TypeDescriptors).Add(IConfidenceIntervalHelper.TypeDescriptor);
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = int.MaxValue;
						pd.LifeCycleStatus = "valid";
					}

				}

				// Returns the cached descriptor. It contains three property entries, all unbounded
				// lists.
				return _typeDescriptor;
			}
		}

		#endregion
	}
}
