/*
 * Creates the metadata for ITdEventSwcInternalBehavior, the timing event tied to a software
 * component's internal behavior. It is built lazily on the first read and cached for later reads.
 * It carries the "valid" status. Its realized interfaces include ITdEventSwc and the ancestors of
 * ITdEventSwc, each fetched from that helper's TypeDescriptor, which builds it on demand. Three
 * properties are defined: a runnable reference, an event-type value and a variable-access
 * reference. All three are optional and single-valued. In the service-instance helpers, by
 * contrast, the event-type property is required.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Helper classes
	
    public class ITdEventSwcInternalBehaviorHelper
	{
		/// <summary>
		/// Static cache for the descriptor. It is null until the first read and reused from then
		/// on.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Every read after the first skips construction. The property descriptors below
				// are therefore added only once and never duplicated.
				if (_typeDescriptor == null)
				{
					// The new object is stored before its lists are filled. The self-lookup below
					// then returns it instead of calling this branch again and overflowing the
					// stack.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdEventSwcInternalBehavior));
					_typeDescriptor.XsdName = "ITdEventSwcInternalBehavior";
					_typeDescriptor.QualifiedName = "TDEventSwcInternalBehavior";
					_typeDescriptor.Description = @"This is used to describe timing events related to the SwcInternalBehavior of an AtomicSwComponentType.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first, then ITdEventSwc and the ancestor
					// interfaces up to IHasVariationPoint.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor);
					// Reading ITdEventSwcHelper here builds the parent descriptor, with its
					// ComponentIref property, if no caller has read it before.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor typeTdEventSwcInternalBehaviorHelperRunnableRef = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventSwcInternalBehaviorHelperRunnableRef.Name = "RunnableRef";
					typeTdEventSwcInternalBehaviorHelperRunnableRef.XsdName = "RUNNABLE-REF";
					typeTdEventSwcInternalBehaviorHelperRunnableRef.QualifiedName = "TDEventSwcInternalBehavior.runnable";
					typeTdEventSwcInternalBehaviorHelperRunnableRef.Description = @"The scope of this timing event.";
					// The runnable reference points at objects described by
					// IRunnableEntityObjectRefHelper's descriptor.
					typeTdEventSwcInternalBehaviorHelperRunnableRef.TypeDescriptors.Add(IRunnableEntityObjectRefHelper.TypeDescriptor);
					// The runnable reference is optional and holds at most one value.
					typeTdEventSwcInternalBehaviorHelperRunnableRef.LowerMultiplicity = 0;
					typeTdEventSwcInternalBehaviorHelperRunnableRef.UpperMultiplicity = 1;
					typeTdEventSwcInternalBehaviorHelperRunnableRef.LifeCycleStatus = "valid";
					IPropertyDescriptor typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType.Name = "TdEventSwcInternalBehaviorType";
					typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType.XsdName = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE";
					typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType.QualifiedName = "TDEventSwcInternalBehavior.tdEventSwcInternalBehaviorType";
					typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType.Description = @"The specific type of this timing event.";
					// The lower bound is 0 here, so the event type may be omitted. In the
					// service-instance event, field and method descriptors, the matching property
					// has a lower bound of 1.
					typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType.LowerMultiplicity = 0;
					typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType.UpperMultiplicity = 1;
					typeTdEventSwcInternalBehaviorHelperTdEventSwcInternalBehaviorType.LifeCycleStatus = "valid";
					IPropertyDescriptor typeTdEventSwcInternalBehaviorHelperVariableAccessRef = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.Name = "VariableAccessRef";
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.XsdName = "VARIABLE-ACCESS-REF";
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.QualifiedName = "TDEventSwcInternalBehavior.variableAccess";
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.Description = @"The scope of this timing event.";
					// The variable-access reference uses IVariableAccessObjectRefHelper's
					// descriptor. Its description text is the same as RunnableRef's, so the two
					// are told apart by their names and XSD names.
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.TypeDescriptors.Add(IVariableAccessObjectRefHelper.TypeDescriptor);
					// Like RunnableRef, the variable-access reference may be absent and holds at
					// most one value.
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.LowerMultiplicity = 0;
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.UpperMultiplicity = 1;
					typeTdEventSwcInternalBehaviorHelperVariableAccessRef.LifeCycleStatus = "valid";
				}
				// Returns the single cached descriptor.
				return _typeDescriptor;
			}
		}
	} // class ITdEventSwcInternalBehaviorHelper


	#endregion
} // namespace
