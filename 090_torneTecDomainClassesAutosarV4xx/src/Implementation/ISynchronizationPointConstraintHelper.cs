/*
 * Builds a metadata descriptor for the synchronization point constraint interface the first time
 * it is requested, then keeps it in a static field for all later calls. The descriptor records the
 * XSD and qualified names, the description text and the realized-interface descriptors. It also
 * holds four optional, unbounded reference-list properties: source and target clusters, and source
 * and target events. The realized-interface entries come from other helpers' TypeDescriptor
 * getters, so the first access here can also build those descriptors.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
	
	
	public class ISynchronizationPointConstraintHelper
	{
		
		/// <summary>
		/// Null until TypeDescriptor is first read. After that it holds the one instance that the
		/// getter hands to every caller.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Building happens only while the field is null. Once it is set, later reads go
				// straight to the return, so the realized-interface list and the property list are
				// not added to again.
				if (((_typeDescriptor == null)))
				{
					// The field is assigned before anything is added to the descriptor. The
					// self-reference a few lines down relies on this: without it, the getter would
					// call itself with no end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronizationPointConstraint));
					_typeDescriptor.XsdName = "ISynchronizationPointConstraint";
					_typeDescriptor.QualifiedName = "SynchronizationPointConstraint";
					_typeDescriptor.Description = "Specifies a synchronization point either between groups of [ARMetaClass{Execu" +
						"tableEntity}]s or individual [ARMetaClass{ExecutableEntity}]s referenced via " +
						"their corresponding RTE or BSW events.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// This re-enters the getter. The field is already set, so the call returns the
					// descriptor still being built, and that descriptor becomes the first entry of
					// its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each helper getter builds its own descriptor on first use, so this one
					// access can cascade through the whole chain of base-interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					#region IPropertyDescriptor SourceEecRefs
					// The properties are added in this order through AddNew: source clusters,
					// source events, target clusters, target events.
					IPropertyDescriptor SourceEecRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					SourceEecRefs.Name = "SourceEecRefs";
					SourceEecRefs.XsdName = "SOURCE-EEC-REFS";
					SourceEecRefs.QualifiedName = "SynchronizationPointConstraint.sourceEec";
					SourceEecRefs.Description = "The source executable entities cluster containing the executable entities that " +
						"shall finish execution before the synchronization point.";
					SourceEecRefs.TypeDescriptors.Add(IEocExecutableEntityRefGroupObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 with an upper bound of int.MaxValue declares an optional
					// list with no practical limit. An empty list is valid.
					SourceEecRefs.LowerMultiplicity = new Nullable<int>(0);
					SourceEecRefs.UpperMultiplicity = new Nullable<int>(int.MaxValue);
					SourceEecRefs.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor SourceEventRefs
					IPropertyDescriptor SourceEventRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					SourceEventRefs.Name = "SourceEventRefs";
					SourceEventRefs.XsdName = "SOURCE-EVENT-REFS";
					SourceEventRefs.QualifiedName = "SynchronizationPointConstraint.sourceEvent";
					SourceEventRefs.Description = "The executable entities --- referenced by their events --- that shall finish execut" +
						"ion before the synchronization point.";
					// Event references use the abstract-event reference type, while the cluster
					// references above use the executable-entity group reference type, so the two
					// source lists accept different kinds of targets.
					SourceEventRefs.TypeDescriptors.Add(IAbstractEventObjectRefHelper.TypeDescriptor);
					SourceEventRefs.LowerMultiplicity = new Nullable<int>(0);
					SourceEventRefs.UpperMultiplicity = new Nullable<int>(int.MaxValue);
					SourceEventRefs.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor TargetEecRefs
					IPropertyDescriptor TargetEecRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					TargetEecRefs.Name = "TargetEecRefs";
					TargetEecRefs.XsdName = "TARGET-EEC-REFS";
					TargetEecRefs.QualifiedName = "SynchronizationPointConstraint.targetEec";
					TargetEecRefs.Description = "The target executable entities cluster containing the executable entities that sh" +
						"all start execution after the synchronization point.";
					// Mirrors the source cluster property, but for entities that start after the
					// synchronization point.
					TargetEecRefs.TypeDescriptors.Add(IEocExecutableEntityRefGroupObjectRefHelper.TypeDescriptor);
					TargetEecRefs.LowerMultiplicity = new Nullable<int>(0);
					TargetEecRefs.UpperMultiplicity = new Nullable<int>(int.MaxValue);
					TargetEecRefs.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor TargetEventRefs
					IPropertyDescriptor TargetEventRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					TargetEventRefs.Name = "TargetEventRefs";
					TargetEventRefs.XsdName = "TARGET-EVENT-REFS";
					TargetEventRefs.QualifiedName = "SynchronizationPointConstraint.targetEvent";
					TargetEventRefs.Description = "The executable entities --- referenced by their events --- that shall start execut" +
						"ion after the synchronization point.";
					// Completes the fourth property. The target lists take the same reference
					// types as their source counterparts.
					TargetEventRefs.TypeDescriptors.Add(IAbstractEventObjectRefHelper.TypeDescriptor);
					TargetEventRefs.LowerMultiplicity = new Nullable<int>(0);
					TargetEventRefs.UpperMultiplicity = new Nullable<int>(int.MaxValue);
					TargetEventRefs.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}
		}
	}
}

#pragma warning restore
