/*
 * Builds, on first use, a metadata descriptor for the IExecutionOrderConstraint interface and
 * hands the same cached object to every later caller. The descriptor records the interface's XSD
 * name, qualified name, description and life-cycle status. It also lists the interface descriptors
 * it realizes, gathered by reading each ancestor helper's own TypeDescriptor, and six property
 * descriptors with their names, XSD tags, element types and multiplicities. Reading this property
 * can therefore start the lazy build of every helper it names, in the order the calls appear.
 */
#region Usings

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Static holder for one lazily built descriptor; instances of the class carry no state and are
	/// never needed, since every member is static.
	/// </summary>
	public class IExecutionOrderConstraintHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor; after that it holds the shared
		/// descriptor that every later read returns unchanged.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field means nothing has been built yet. Any non-null value, even one
				// whose lists are still being filled, is returned as is.
				if (_typeDescriptor == null)
				{
				   // The field is assigned before any list is filled. A nested read of
				   // TypeDescriptor during this build, such as the one two statements below,
				   // therefore finds a non-null field and returns this same object instead of
				   // recursing without end.
				   _typeDescriptor = new TypeDescriptor(typeof(IExecutionOrderConstraint));
				   _typeDescriptor.XsdName = "IExecutionOrderConstraint";
				   // The qualified name drops the leading "I" that XsdName keeps. For example,
				   // "IExecutionOrderConstraint" becomes "ExecutionOrderConstraint".
				   _typeDescriptor.QualifiedName = "ExecutionOrderConstraint";
				   _typeDescriptor.Description = "This constraint is used to restrict the order of execution for a set of [ARMetaClass{ExecutableEntity}]s. The ExecutionOrderConstraint can be used in any timing view. The various scopes for ExecutionOrderConstraint are described below. Generally, each ExecutionOrderConstraint has a scope of software components and can reference all [ARMetaClass{ExecutableEntity}]s available in the corresponding internal behavior (RunnableEntity and BswModuleEntity) either directly or by the events activating respectively starting them (RteEvent and BswEvent). On VFB level an ExecutionOrderConstraint can be specified for RunnableEntities part of the composition hierarchy referenced by the VfbTiming. On SW-C level an ExecutionOrderConstraint can be specified for RunnableEntities part of the InternalBehavior referenced by the SwcTiming. On System level an ExecutionOrderConstraint can be specified for RunnableEntities part of the composition hierarchy of the system referenced by the SystemTiming. On BSW Module level, an ExectionOrderConstraint can be specified for BswModuleEntities part of an BswInternalBehavior referenced by the BswModuleTiming. On ECU level an ExecutionOrderConstraint can be specified for all [ARMetaClass{ExecutableEntity}]s and Events available via the EcucValueCollection, covering ECU Extract and BSW Module Configuration, referenced by the EcuTiming.";
				   _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads this class's own getter. Because the field is already set, the
					// call returns the descriptor under construction, so the first realized entry
					// is the descriptor itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each ancestor helper is asked for its descriptor here, which builds that
					// helper lazily if it has not been read yet. A helper that reads this
					// TypeDescriptor during its own build gets this same, still-incomplete object.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// AddNew hands back a fresh property descriptor already placed in the list,
					// which is then filled in. The six properties go in alphabetically by role
					// name, from baseComposition to permitMultipleReferencesToEE.
					IPropertyDescriptor PropertyDescriptor_BaseComposition = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_BaseComposition.Name = "BaseCompositionRef";
					PropertyDescriptor_BaseComposition.XsdName = "BASE-COMPOSITION-REF";
					PropertyDescriptor_BaseComposition.QualifiedName = "ExecutionOrderConstraint.baseComposition";
					PropertyDescriptor_BaseComposition.Description = "Specifies the composition SW-C type playing the role of a SW-C containing further SW-Cs and represents the scope of the Execution Order Constraint.";
					PropertyDescriptor_BaseComposition.TypeDescriptors.Add(ICompositionSwComponentTypeObjectRefHelper.TypeDescriptor);
					// Lower bound 0 with upper bound 1 makes the property optional and
					// single-valued; the same pair recurs on every property here except
					// OrderedElements.
					PropertyDescriptor_BaseComposition.LowerMultiplicity = 0;
					PropertyDescriptor_BaseComposition.UpperMultiplicity = 1;
					PropertyDescriptor_BaseComposition.LifeCycleStatus = "valid";
					// No element type descriptor is added here, unlike BaseCompositionRef and
					// OrderedElements. This property, IgnoreOrderAllowed, IsEvent and
					// PermitMultipleReferencesToEe carry only names, bounds and status.
					IPropertyDescriptor PropertyDescriptor_ExecutionOrderConstraintType = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_ExecutionOrderConstraintType.Name = "ExecutionOrderConstraintType";
					PropertyDescriptor_ExecutionOrderConstraintType.XsdName = "EXECUTION-ORDER-CONSTRAINT-TYPE";
					PropertyDescriptor_ExecutionOrderConstraintType.QualifiedName = "ExecutionOrderConstraint.executionOrderConstraintType";
					PropertyDescriptor_ExecutionOrderConstraintType.Description = "Specifies the specific type of ExecutionOrderConstraint.";
					PropertyDescriptor_ExecutionOrderConstraintType.LowerMultiplicity = 0;
					PropertyDescriptor_ExecutionOrderConstraintType.UpperMultiplicity = 1;
					PropertyDescriptor_ExecutionOrderConstraintType.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_IgnoreOrderAllowed = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_IgnoreOrderAllowed.Name = "IgnoreOrderAllowed";
					PropertyDescriptor_IgnoreOrderAllowed.XsdName = "IGNORE-ORDER-ALLOWED";
					PropertyDescriptor_IgnoreOrderAllowed.QualifiedName = "ExecutionOrderConstraint.ignoreOrderAllowed";
					PropertyDescriptor_IgnoreOrderAllowed.Description = "Controls whether the order of execution specified by this constraint can be intentionally ignored (TRUE), or shall be respected (FALSE). [LifeCycleStatus = OBSOLETE!!!]";
					PropertyDescriptor_IgnoreOrderAllowed.LowerMultiplicity = 0;
					PropertyDescriptor_IgnoreOrderAllowed.UpperMultiplicity = 1;
					// This is the one property in the file marked "obsolete"; its description text
					// carries the matching OBSOLETE tag.
					PropertyDescriptor_IgnoreOrderAllowed.LifeCycleStatus = "obsolete";
					IPropertyDescriptor PropertyDescriptor_IsEvent = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_IsEvent.Name = "IsEvent";
					PropertyDescriptor_IsEvent.XsdName = "IS-EVENT";
					PropertyDescriptor_IsEvent.QualifiedName = "ExecutionOrderConstraint.isEvent";
					PropertyDescriptor_IsEvent.Description = "Indicates whether the ExecutionOrderConstraint is only referring to Executable Entities (FALSE) or only to RTE and/or BSW Events (TRUE).";
					PropertyDescriptor_IsEvent.LowerMultiplicity = 0;
					PropertyDescriptor_IsEvent.UpperMultiplicity = 1;
					PropertyDescriptor_IsEvent.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_OrderedElement = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_OrderedElement.Name = "OrderedElements";
					PropertyDescriptor_OrderedElement.XsdName = "ORDERED-ELEMENTS";
					PropertyDescriptor_OrderedElement.QualifiedName = "ExecutionOrderConstraint.orderedElement";
					PropertyDescriptor_OrderedElement.Description = "This aggregation represents an unordered collection of references to RunnableEntities which shall be considered in the ExecutionOrderConstraint. The role does not imply that the collection of references itself shall be ordered.";
					// Three element type descriptors are attached, so an entry of this collection
					// may be an event reference, an executable-entity reference or a group of
					// executable-entity references.
					PropertyDescriptor_OrderedElement.TypeDescriptors.Add(IEocEventRefHelper.TypeDescriptor);
					PropertyDescriptor_OrderedElement.TypeDescriptors.Add(IEocExecutableEntityRefHelper.TypeDescriptor);
					PropertyDescriptor_OrderedElement.TypeDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor);
					PropertyDescriptor_OrderedElement.LowerMultiplicity = 0;
					// int.MaxValue serves as the "no upper limit" bound. Together with the lower
					// bound 0 this makes a list that may be empty or hold any number of entries,
					// which matches the plural Name.
					PropertyDescriptor_OrderedElement.UpperMultiplicity = int.MaxValue;
					PropertyDescriptor_OrderedElement.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_PermitMultipleReferencesToEe = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_PermitMultipleReferencesToEe.Name = "PermitMultipleReferencesToEe";
					PropertyDescriptor_PermitMultipleReferencesToEe.XsdName = "PERMIT-MULTIPLE-REFERENCES-TO-EE";
					PropertyDescriptor_PermitMultipleReferencesToEe.QualifiedName = "ExecutionOrderConstraint.permitMultipleReferencesToEE";
					PropertyDescriptor_PermitMultipleReferencesToEe.Description = "Indicates that the ExecutionOrderConstraints permits that an Executable Entity is referenced multiple times (TRUE) or only once (FALSE) in the constraint.";
					PropertyDescriptor_PermitMultipleReferencesToEe.LowerMultiplicity = 0;
					PropertyDescriptor_PermitMultipleReferencesToEe.UpperMultiplicity = 1;
					PropertyDescriptor_PermitMultipleReferencesToEe.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor, whether it was just built or built on an earlier
				// read.
				return _typeDescriptor;
			}
		}
	}
}
