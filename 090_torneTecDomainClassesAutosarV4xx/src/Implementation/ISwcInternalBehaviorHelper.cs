/*
 * Builds, on first request, one metadata record describing the ISwcInternalBehavior interface and
 * caches it in a static field for every later caller. The record holds the type's names and
 * description, the interface descriptors it realizes, and seventeen property descriptors. Each
 * property descriptor carries its name, element name, qualified role, description, multiplicity
 * bounds and life-cycle status, and some also carry allowed element types, split settings and a
 * latest binding time. Element types come from reading other helpers' TypeDescriptor properties,
 * so asking for this descriptor can also trigger the lazy building of those helpers, which in turn
 * may ask for this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISwcInternalBehaviorHelper
	{
		/// <summary>
		/// Holds the cached descriptor. It stays null until the first read of TypeDescriptor, and
		/// after that it is never replaced, because the getter only assigns while the field is
		/// null.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the same descriptor instance on every call after the first; the first call does
		/// all of the building work in one pass.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) 
				{ 
					// The new descriptor is stored in the field before any of it is filled in.
					// That order matters: the self-reference below, and any helper reached below
					// that asks for this TypeDescriptor again, sees a non-null field and gets this
					// same, still-incomplete object back. If the order were reversed, the getter
					// would start another build and recurse without end.
					_typeDescriptor = new TypeDescriptor(typeof(ISwcInternalBehavior));
					// XsdName keeps the interface name with its leading I, while QualifiedName
					// drops it; every property QualifiedName below is written on the latter, as
					// SwcInternalBehavior.role.
					_typeDescriptor.XsdName = "ISwcInternalBehavior";
					_typeDescriptor.QualifiedName = "SwcInternalBehavior";
					_typeDescriptor.Description = @"The SwcInternalBehavior of an AtomicSwComponentType describes the relevant aspects of the software-component with respect to the RTE, i.e. the RunnableEntities and the RTEEvents they respond to.";
					// Marks the described type as an interface, which matches the typeof argument
					// above being the ISwcInternalBehavior interface itself.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// The descriptor lists itself as its first realized interface. Because the
					// field is already set, this getter call returns the object under construction
					// rather than building again, so the list holds a reference to its own owner.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Written with the full namespace so that the name binds to the
					// Foundation.Implementation helper whatever other same-named type might be
					// reachable through the current namespace.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Each AddNew call yields a fresh property descriptor on this type, which the
					// following lines fill in; the numbered locals only keep the blocks apart.
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "ArTypedPerInstanceMemorys";
					propertyDescriptor1.XsdName = "AR-TYPED-PER-INSTANCE-MEMORYS";
					propertyDescriptor1.QualifiedName = "SwcInternalBehavior.arTypedPerInstanceMemory";
					propertyDescriptor1.Description = @"Defines an AUTOSAR typed memory-block that needs to be available for each instance of the SW-component. This is typically only useful if supportsMultipleInstantiation is set to ""true"" or if the component defines NVRAM access via permanent blocks. The aggregation of arTypedPerInstanceMemory is subject to variability with the purpose to support variability in the software components implementations. Typically different algorithms in the implementation are requiring different number of memory objects.";
					// Allowed element type for this role. Properties 4 and 6 register the same
					// variable data prototype type, so the three roles are told apart only by
					// their names, not by what they hold.
					propertyDescriptor1.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
					// Lower bound 0 with upper bound int.MaxValue makes this an optional,
					// unbounded list: zero entries are allowed and no practical limit on the count
					// applies. Compare the 0..1 bounds used for the single optional values further
					// down.
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = int.MaxValue;
					propertyDescriptor1.IsSplitable = true;
					// The split key is a comma-separated list of paths; here it pairs the
					// element's shortName with its variation point's shortLabel.
					propertyDescriptor1.Splitkey = @"arTypedPerInstanceMemory.shortName, arTypedPerInstanceMemory.variationPoint.shortLabel";
					// The latest binding time is given as the text preCompileTime. It is set on
					// exactly the twelve aggregations whose split key includes a
					// variationPoint.shortLabel part, and it is left unset on properties 5, 7, 8,
					// 16 and 17.
					propertyDescriptor1.LatestBindingTime = @"preCompileTime";
					propertyDescriptor1.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "Events";
					propertyDescriptor2.XsdName = "EVENTS";
					propertyDescriptor2.QualifiedName = "SwcInternalBehavior.event";
					propertyDescriptor2.Description = @"This is a RTEEvent specified for the particular SwcInternalBehavior. The aggregation of RTEEvent is subject to variability with the purpose to support the conditional existence of RTE events. Note: the number of RTE events might vary due to the conditional existence of PortPrototypes using DataReceivedEvents or due to different scheduling needs of algorithms.";
					// Events accepts several element kinds: sixteen event type descriptors are
					// registered here, one for each accepted event type.
					propertyDescriptor2.TypeDescriptors.Add(IAsynchronousServerCallReturnsEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IBackgroundEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IDataReceiveErrorEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IDataReceivedEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IDataSendCompletedEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IDataWriteCompletedEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IExternalTriggerOccurredEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IInitEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IInternalTriggerOccurredEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IModeSwitchedAckEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IOperationInvokedEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(IOsTaskExecutionEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(ISwcModeManagerErrorEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(ISwcModeSwitchEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(ITimingEventHelper.TypeDescriptor);
					propertyDescriptor2.TypeDescriptors.Add(ITransformerHardErrorEventHelper.TypeDescriptor);
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = int.MaxValue;
					propertyDescriptor2.IsSplitable = true;
					propertyDescriptor2.Splitkey = @"event.shortName, event.variationPoint.shortLabel";
					propertyDescriptor2.LatestBindingTime = @"preCompileTime";
					propertyDescriptor2.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name = "ExclusiveAreaPolicys";
					propertyDescriptor3.XsdName = "EXCLUSIVE-AREA-POLICYS";
					propertyDescriptor3.QualifiedName = "SwcInternalBehavior.exclusiveAreaPolicy";
					propertyDescriptor3.Description = @"Options how to generate the ExclusiveArea related APIs. When no SwcExclusiveAreaPolicy is specified for an ExclusiveArea the default values apply.";
					propertyDescriptor3.TypeDescriptors.Add(ISwcExclusiveAreaPolicyHelper.TypeDescriptor);
					propertyDescriptor3.LowerMultiplicity = 0;
					propertyDescriptor3.UpperMultiplicity = int.MaxValue;
					propertyDescriptor3.IsSplitable = true;
					// Here the first split-key part is the aggregated element itself rather than
					// its shortName. Properties 7, 8, 9 and 12 use the same form.
					propertyDescriptor3.Splitkey = @"exclusiveAreaPolicy, exclusiveAreaPolicy.variationPoint.shortLabel";
					propertyDescriptor3.LatestBindingTime = @"preCompileTime";
					propertyDescriptor3.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor4.Name = "ExplicitInterRunnableVariables";
					propertyDescriptor4.XsdName = "EXPLICIT-INTER-RUNNABLE-VARIABLES";
					propertyDescriptor4.QualifiedName = "SwcInternalBehavior.explicitInterRunnableVariable";
					propertyDescriptor4.Description = @"Implement state message semantics for establishing communication among runnables of the same component. The aggregation of explicitInterRunnableVariable is subject to variability with the purpose to support variability in the software components implementations. Typically different algorithms in the implementation are requiring different number of memory objects.";
					propertyDescriptor4.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
					propertyDescriptor4.LowerMultiplicity = 0;
					propertyDescriptor4.UpperMultiplicity = int.MaxValue;
					propertyDescriptor4.IsSplitable = true;
					propertyDescriptor4.Splitkey = @"explicitInterRunnableVariable.shortName, explicitInterRunnableVariable.variationPoint.shortLabel";
					propertyDescriptor4.LatestBindingTime = @"preCompileTime";
					propertyDescriptor4.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor5.Name = "HandleTerminationAndRestart";
					propertyDescriptor5.XsdName = "HANDLE-TERMINATION-AND-RESTART";
					propertyDescriptor5.QualifiedName = "SwcInternalBehavior.handleTerminationAndRestart";
					propertyDescriptor5.Description = @"This attribute controls the behavior with respect to stopping and restarting. The corresponding AtomicSwComponentType may either not support stop and restart, or support only stop, or support both stop and restart. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor5.LowerMultiplicity = 0;
					propertyDescriptor5.UpperMultiplicity = 1;
					// HandleTerminationAndRestart registers no element type and no split settings,
					// has bounds 0..1, and carries the life-cycle status removed. It is the only
					// property in this descriptor not marked valid.
					propertyDescriptor5.LifeCycleStatus = @"removed";
					IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor6.Name = "ImplicitInterRunnableVariables";
					propertyDescriptor6.XsdName = "IMPLICIT-INTER-RUNNABLE-VARIABLES";
					propertyDescriptor6.QualifiedName = "SwcInternalBehavior.implicitInterRunnableVariable";
					propertyDescriptor6.Description = @"Implement state message semantics for establishing communication among runnables of the same component. The aggregation of implicitInterRunnableVariable is subject to variability with the purpose to support variability in the software components implementations. Typically different algorithms in the implementation are requiring different number of memory objects.";
					propertyDescriptor6.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
					propertyDescriptor6.LowerMultiplicity = 0;
					propertyDescriptor6.UpperMultiplicity = int.MaxValue;
					propertyDescriptor6.IsSplitable = true;
					propertyDescriptor6.Splitkey = @"implicitInterRunnableVariable.shortName, implicitInterRunnableVariable.variationPoint.shortLabel";
					propertyDescriptor6.LatestBindingTime = @"preCompileTime";
					propertyDescriptor6.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor7.Name = "IncludedDataTypeSets";
					propertyDescriptor7.XsdName = "INCLUDED-DATA-TYPE-SETS";
					propertyDescriptor7.QualifiedName = "SwcInternalBehavior.includedDataTypeSet";
					propertyDescriptor7.Description = @"The includedDataTypeSet is used by a software component for its implementation.";
					propertyDescriptor7.TypeDescriptors.Add(IIncludedDataTypeSetHelper.TypeDescriptor);
					propertyDescriptor7.LowerMultiplicity = 0;
					propertyDescriptor7.UpperMultiplicity = int.MaxValue;
					propertyDescriptor7.IsSplitable = true;
					propertyDescriptor7.Splitkey = @"includedDataTypeSet";
					propertyDescriptor7.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor8.Name = "IncludedModeDeclarationGroupSets";
					propertyDescriptor8.XsdName = "INCLUDED-MODE-DECLARATION-GROUP-SETS";
					propertyDescriptor8.QualifiedName = "SwcInternalBehavior.includedModeDeclarationGroupSet";
					propertyDescriptor8.Description = @"This aggregation represents the included ModeDeclarationGroups";
					propertyDescriptor8.TypeDescriptors.Add(IIncludedModeDeclarationGroupSetHelper.TypeDescriptor);
					propertyDescriptor8.LowerMultiplicity = 0;
					propertyDescriptor8.UpperMultiplicity = int.MaxValue;
					propertyDescriptor8.IsSplitable = true;
					propertyDescriptor8.Splitkey = @"includedModeDeclarationGroupSet";
					propertyDescriptor8.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName add an s to the role in QualifiedName even when the role
					// already ends in s. So instantiationDataDefProps becomes
					// InstantiationDataDefPropss and INSTANTIATION-DATA-DEF-PROPSS, and the same
					// rule gives Memorys, Policys, Dependencys and Proxys elsewhere.
					propertyDescriptor9.Name = "InstantiationDataDefPropss";
					propertyDescriptor9.XsdName = "INSTANTIATION-DATA-DEF-PROPSS";
					propertyDescriptor9.QualifiedName = "SwcInternalBehavior.instantiationDataDefProps";
					propertyDescriptor9.Description = @"The purpose of this is that within the context of a given SwComponentType some data def properties of individual instantiations can be modified. The aggregation of InstantiationDataDefProps is subject to variability with the purpose to support the conditional existence of PortPrototypes and component local memories like ""perInstanceParameter"" or ""arTypedPerInstanceMemory"".";
					propertyDescriptor9.TypeDescriptors.Add(IInstantiationDataDefPropsHelper.TypeDescriptor);
					propertyDescriptor9.LowerMultiplicity = 0;
					propertyDescriptor9.UpperMultiplicity = int.MaxValue;
					propertyDescriptor9.IsSplitable = true;
					propertyDescriptor9.Splitkey = @"instantiationDataDefProps, instantiationDataDefProps.variationPoint.shortLabel";
					propertyDescriptor9.LatestBindingTime = @"preCompileTime";
					propertyDescriptor9.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor10.Name = "PerInstanceMemorys";
					propertyDescriptor10.XsdName = "PER-INSTANCE-MEMORYS";
					propertyDescriptor10.QualifiedName = "SwcInternalBehavior.perInstanceMemory";
					propertyDescriptor10.Description = @"Defines a per-instance memory object needed by this software component. The aggregation of PerInstanceMemory is subject to variability with the purpose to support variability in the software components implementations. Typically different algorithms in the implementation are requiring different number of memory objects.";
					propertyDescriptor10.TypeDescriptors.Add(IPerInstanceMemoryHelper.TypeDescriptor);
					propertyDescriptor10.LowerMultiplicity = 0;
					propertyDescriptor10.UpperMultiplicity = int.MaxValue;
					propertyDescriptor10.IsSplitable = true;
					propertyDescriptor10.Splitkey = @"perInstanceMemory.shortName, perInstanceMemory.variationPoint.shortLabel";
					propertyDescriptor10.LatestBindingTime = @"preCompileTime";
					propertyDescriptor10.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor11.Name = "PerInstanceParameters";
					propertyDescriptor11.XsdName = "PER-INSTANCE-PARAMETERS";
					propertyDescriptor11.QualifiedName = "SwcInternalBehavior.perInstanceParameter";
					propertyDescriptor11.Description = @"Defines parameter(s) or characteristic value(s) that needs to be available for each instance of the software-component. This is typically only useful if supportsMultipleInstantiation is set to ""true"". The aggregation of perInstanceParameter is subject to variability with the purpose to support variability in the software components implementations. Typically different algorithms in the implementation are requiring different number of memory objects.";
					// Per-instance parameters and shared parameters (property 15) both accept the
					// parameter data prototype type; they differ only in their names and
					// descriptions.
					propertyDescriptor11.TypeDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor);
					propertyDescriptor11.LowerMultiplicity = 0;
					propertyDescriptor11.UpperMultiplicity = int.MaxValue;
					propertyDescriptor11.IsSplitable = true;
					propertyDescriptor11.Splitkey = @"perInstanceParameter.shortName, perInstanceParameter.variationPoint.shortLabel";
					propertyDescriptor11.LatestBindingTime = @"preCompileTime";
					propertyDescriptor11.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor12.Name = "PortApiOptions";
					propertyDescriptor12.XsdName = "PORT-API-OPTIONS";
					propertyDescriptor12.QualifiedName = "SwcInternalBehavior.portAPIOption";
					propertyDescriptor12.Description = @"Options for generating the signature of port-related calls from a runnable to the RTE and vice versa. The aggregation of PortPrototypes is subject to variability with the purpose to support the conditional existence of ports.";
					propertyDescriptor12.TypeDescriptors.Add(IPortApiOptionHelper.TypeDescriptor);
					propertyDescriptor12.LowerMultiplicity = 0;
					propertyDescriptor12.UpperMultiplicity = int.MaxValue;
					propertyDescriptor12.IsSplitable = true;
					propertyDescriptor12.Splitkey = @"portAPIOption, portAPIOption.variationPoint.shortLabel";
					propertyDescriptor12.LatestBindingTime = @"preCompileTime";
					propertyDescriptor12.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor13 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor13.Name = "Runnables";
					propertyDescriptor13.XsdName = "RUNNABLES";
					propertyDescriptor13.QualifiedName = "SwcInternalBehavior.runnable";
					propertyDescriptor13.Description = @"This is a RunnableEntity specified for the particular SwcInternalBehavior. The aggregation of RunnableEntity is subject to variability with the purpose to support the conditional existence of RunnableEntities. Note: the number of RunnableEntities might vary due to the conditional existence of PortPrototypes using DataReceivedEvents or due to different scheduling needs of algorithms.";
					propertyDescriptor13.TypeDescriptors.Add(IRunnableEntityHelper.TypeDescriptor);
					propertyDescriptor13.LowerMultiplicity = 0;
					propertyDescriptor13.UpperMultiplicity = int.MaxValue;
					propertyDescriptor13.IsSplitable = true;
					propertyDescriptor13.Splitkey = @"runnable.shortName, runnable.variationPoint.shortLabel";
					propertyDescriptor13.LatestBindingTime = @"preCompileTime";
					propertyDescriptor13.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor14 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor14.Name = "ServiceDependencys";
					propertyDescriptor14.XsdName = "SERVICE-DEPENDENCYS";
					propertyDescriptor14.QualifiedName = "SwcInternalBehavior.serviceDependency";
					propertyDescriptor14.Description = @"Defines the requirements on AUTOSAR Services for a particular item. The aggregation of SwcServiceDependency is subject to variability with the purpose to support the conditional existence of ports as well as the conditional existence of ServiceNeeds. The SwcServiceDependency owned by an SwcInternalBehavior can be located in a different physical file in order to support that SwcServiceDependency might be provided in later development steps or even by different expert domain (e.g OBD expert for Obd related Service Needs) tools. Therefore the aggregation is &lt;&lt;atpSplitable&gt;&gt;.";
					propertyDescriptor14.TypeDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor);
					propertyDescriptor14.LowerMultiplicity = 0;
					propertyDescriptor14.UpperMultiplicity = int.MaxValue;
					// The description above gives the reason this aggregation is splitable:
					// service dependencies may be kept in a different physical file from the
					// behavior that owns them.
					propertyDescriptor14.IsSplitable = true;
					propertyDescriptor14.Splitkey = @"serviceDependency.shortName, serviceDependency.variationPoint.shortLabel";
					propertyDescriptor14.LatestBindingTime = @"preCompileTime";
					propertyDescriptor14.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor15 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor15.Name = "SharedParameters";
					propertyDescriptor15.XsdName = "SHARED-PARAMETERS";
					propertyDescriptor15.QualifiedName = "SwcInternalBehavior.sharedParameter";
					propertyDescriptor15.Description = @"Defines parameter(s) or characteristic value(s) shared between SwComponentPrototypes of the same SwComponentType The aggregation of sharedParameter is subject to variability with the purpose to support variability in the software components implementations. Typically different algorithms in the implementation are requiring different number of memory objects.";
					propertyDescriptor15.TypeDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor);
					propertyDescriptor15.LowerMultiplicity = 0;
					propertyDescriptor15.UpperMultiplicity = int.MaxValue;
					propertyDescriptor15.IsSplitable = true;
					propertyDescriptor15.Splitkey = @"sharedParameter.shortName, sharedParameter.variationPoint.shortLabel";
					propertyDescriptor15.LatestBindingTime = @"preCompileTime";
					propertyDescriptor15.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor16 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor16.Name = "SupportsMultipleInstantiation";
					propertyDescriptor16.XsdName = "SUPPORTS-MULTIPLE-INSTANTIATION";
					propertyDescriptor16.QualifiedName = "SwcInternalBehavior.supportsMultipleInstantiation";
					propertyDescriptor16.Description = @"Indicate whether the corresponding software-component can be multiply instantiated on one ECU. In this case the attribute will result in an appropriate component API on programming language level (with or without instance handle).";
					// SupportsMultipleInstantiation, like property 5, gets no element type
					// descriptor and no split settings. Its 0..1 bounds allow at most one value
					// and also allow it to be absent.
					propertyDescriptor16.LowerMultiplicity = 0;
					propertyDescriptor16.UpperMultiplicity = 1;
					propertyDescriptor16.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor17 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor17.Name = "VariationPointProxys";
					propertyDescriptor17.XsdName = "VARIATION-POINT-PROXYS";
					propertyDescriptor17.QualifiedName = "SwcInternalBehavior.variationPointProxy";
					propertyDescriptor17.Description = @"Proxy of a variation points in the C/C++ implementation.";
					propertyDescriptor17.TypeDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor);
					propertyDescriptor17.LowerMultiplicity = 0;
					propertyDescriptor17.UpperMultiplicity = int.MaxValue;
					propertyDescriptor17.IsSplitable = true;
					// This is the only split key here built from shortName alone, with no
					// variation point label, and this property also sets no LatestBindingTime.
					propertyDescriptor17.Splitkey = @"variationPointProxy.shortName";
					propertyDescriptor17.LifeCycleStatus = @"valid";
				}
				// Every call, including the nested self-reference made while building, returns the
				// one instance held in the field.
				return _typeDescriptor;
			}
		}
	}
}
