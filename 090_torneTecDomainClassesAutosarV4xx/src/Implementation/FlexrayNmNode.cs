/*
 * Holds the network-management settings of one FlexRay node: references to a controller, a machine
 * and an ECU, string-valued numeric and boolean settings, two optional enum settings, and lists of
 * received and transmitted PDU references. References and reference lists are created on first
 * read and owned by this node, so reading them never yields null. String setters check the value
 * and report a failure to the shared validator, but keep the value either way. GetPropertyValue
 * and SetPropertyValue give name-based access that falls back from the base class, and a cached
 * static TypeDescriptor lists the same properties. WriteElementsAsXml and ReadElementsFromXml
 * handle the elements in one fixed order, and reading depends on the input keeping that order.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Xml;
 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Each optional enum is stored with a separate Has flag, because an enum field cannot hold
	/// null.
	/// </summary>
	public class FlexrayNmNode : AutosarIdentifiableObject, IFlexrayNmNode
	{

		#region fields declaration
		/// <summary>
		/// Stays null until ControllerRef is first read; the getter then creates the reference with
		/// this node as its parent.
		/// </summary>
		private ICommunicationControllerObjectRef _controllerRef;
		private IMachineDesignObjectRef _machineRef;
		/// <summary>
		/// Holds the raw text even when it fails the positive-integer check; null means unset, and
		/// then the XML element is left out.
		/// </summary>
		private string _nmCoordCluster;
		private NmCoordinatorRoleEnum _nmCoordinatorRole;
		/// <summary>
		/// Read by the NmCoordinatorRole getter before it returns _nmCoordinatorRole. Clearing this
		/// flag leaves the stored enum value in place.
		/// </summary>
		private bool _hasNmCoordinatorRole;
		private INmEcuObjectRef _nmIfEcuRef;
		private string _nmNodeId;
		/// <summary>
		/// Kept as text rather than bool, so whatever string was set is written back out unchanged.
		/// </summary>
		private string _nmPassiveModeEnabled;
		private NmVariantEnum _nmVariant;
		private bool _hasNmVariant;
		/// <summary>
		/// Created lazily with this node as owner. SetPropertyValue, DeleteChild and
		/// ReadElementsFromXml all work on this same instance.
		/// </summary>
		private INmPduObjectRefCollection _rxNmPduRefs;
		private INmPduObjectRefCollection _txNmPduRefs;
		/// <summary>
		/// Assigned only through the VariationPoint setter, so any non-null value has this node as
		/// its ParentElement.
		/// </summary>
		private IVariationPoint _variationPoint;
		private string _nmInstanceId;

		#endregion
		/// <summary>
		/// Creates a new instance of the <see cref="FlexrayNmNode"/> class.
		/// </summary>
		 
		public FlexrayNmNode()
		{
		}
		/// <summary>
		/// Creates a new instance of the <see cref="FlexrayNmNode"/> class within the specified parent.
		/// </summary>
		/// <param name="parent">The unique parent object where this instance of the <b>FlexrayNmNode</b> is a direct child of.</param>
		 
		public FlexrayNmNode(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// Creates a new instance of <see cref="FlexrayNmNode"/> class with the specified <see cref="IAutosarObjectBase.ShortName"/>.
		/// </summary>
		/// <param name="shortName">The short name of this <b>FlexrayNmNode</b> object.</param>
		 
		public FlexrayNmNode(string shortName) : base(shortName)
		{
		}

		#region IFlexrayNmNode Members
		 
		/// <summary>
		/// Has no setter. Callers change the target on the returned reference object, and
		/// SetPropertyValue refuses to replace it.
		/// </summary>
		public ICommunicationControllerObjectRef ControllerRef
		{
			get
			{
				// Any read, including those in AcceptVisitor and WriteElementsAsXml, creates an
				// empty reference if none exists yet.
				if (_controllerRef == null) {
					_controllerRef = new CommunicationControllerObjectRef(this);
				}
				return _controllerRef;
			}
		}
		 
		public IMachineDesignObjectRef MachineRef
		{
			get
			{
				if (_machineRef == null) {
					_machineRef = new MachineDesignObjectRef(this);
				}
				return _machineRef;
			}
		}
		 
		public string NmCoordCluster
		{
			get
			{
				return _nmCoordCluster;
			}
			set
			{
				// A failed check only submits a pattern-constraint message to the shared validator
				// and does not throw. The value below is stored anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCoordCluster", value, null));
				}
				_nmCoordCluster = value;
			}
		}
		 
		public NmCoordinatorRoleEnum NmCoordinatorRole
		{
			get
			{
				// Reading an unset optional value throws. Code that may meet an unset value tests
				// HasNmCoordinatorRole first, as GetPropertyValue and WriteElementsAsXml do.
				if (!HasNmCoordinatorRole) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayNmNode.NmCoordinatorRole' failed. A value must be assigned first.");
				}
				return _nmCoordinatorRole;
			}
			set
			{
				_nmCoordinatorRole = value;
				// Any assignment, even of the enum's default value, marks the property as set.
				HasNmCoordinatorRole = true;
			}
		}
		 
		/// <summary>
		/// Setting this to false hides the value without resetting it. Setting it back to true
		/// exposes the old value, or the enum default if none was ever assigned.
		/// </summary>
		public bool HasNmCoordinatorRole
		{
			get
			{
				return _hasNmCoordinatorRole;
			}
			set
			{
				_hasNmCoordinatorRole = value;
			}
		}
		 
		public INmEcuObjectRef NmIfEcuRef
		{
			get
			{
				if (_nmIfEcuRef == null) {
					_nmIfEcuRef = new NmEcuObjectRef(this);
				}
				return _nmIfEcuRef;
			}
		}
		 
		public string NmNodeId
		{
			get
			{
				return _nmNodeId;
			}
			set
			{
				// This uses the integer facet check, unlike the positive-integer check for
				// NmCoordCluster and NmInstanceId.
				if (!DomainClassHelpers.CheckIntegerFacets(value)) {
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeId", value, null));
				}
				_nmNodeId = value;
			}
		}
		 
		public string NmPassiveModeEnabled
		{
			get
			{
				return _nmPassiveModeEnabled;
			}
			set
			{
				// The value is checked against boolean facets but stored as the original string.
				if (!DomainClassHelpers.CheckBooleanFacets(value)) {
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmPassiveModeEnabled", value, null));
				}
				_nmPassiveModeEnabled = value;
			}
		}
		 
		public NmVariantEnum NmVariant
		{
			get
			{
				// Same pattern as NmCoordinatorRole: the getter throws until a value is assigned
				// or HasNmVariant is set to true.
				if (!HasNmVariant) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayNmNode.NmVariant' failed. A value must be assigned first.");
				}
				return _nmVariant;
			}
			set
			{
				_nmVariant = value;
				HasNmVariant = true;
			}
		}
		 
		public bool HasNmVariant
		{
			get
			{
				return _hasNmVariant;
			}
			set
			{
				_hasNmVariant = value;
			}
		}
		 
		public INmPduObjectRefCollection RxNmPduRefs
		{
			get
			{
				// Created on first read, so Count and the XML writer can use it without a null
				// check.
				if (_rxNmPduRefs == null) {
					_rxNmPduRefs = new NmPduObjectRefCollection(this);
				}
				return _rxNmPduRefs;
			}
		}
		 
		public INmPduObjectRefCollection TxNmPduRefs
		{
			get
			{
				if (_txNmPduRefs == null) {
					_txNmPduRefs = new NmPduObjectRefCollection(this);
				}
				return _txNmPduRefs;
			}
		}
		 
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning a new point does not change the ParentElement of the point it
				// replaces.
				_variationPoint = value;
				// Assigning null clears the slot without reparenting anything.
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		 
		public string NmInstanceId
		{
			get
			{
				return _nmInstanceId;
			}
			set
			{
				// Same check and report-but-keep rule as NmCoordCluster; ReadElementsFromXml also
				// goes through this setter, so values read from a file are checked too.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmInstanceId", value, null));
				}
				_nmInstanceId = value;
			}
		}
		/// <summary>
		/// Gets the first autosar object with the given <see cref="IAutosarObjectBase.ShortName"/> within the direct children of this object.
		/// </summary>
		/// <param name="shortName">The <b>ShortName</b> of the child object to be retrieved from this object.</param>
		/// <value>
		/// The first autosar object whose <see cref="IAutosarObjectBase.ShortName"/> matches the given <paramref name="shortName"/>.
		/// If not found a null reference is returned.
		/// </value>
		 
		public override IAutosarReferrableObject this[string shortName] {
			// Searches in a fixed order: Desc, AdminData, Introduction, Annotations, then
			// VariationPoint, and returns the first match, so a name found early hides the same
			// name later. The reference properties and the PDU reference lists are not searched.
			get
			{
				IAutosarReferrableObject autosarReferrableObject;
				if (Desc != null) {
					autosarReferrableObject = Desc[shortName];
					if (autosarReferrableObject != null) {
						return autosarReferrableObject;
					}
				}
				if (AdminData != null) {
					autosarReferrableObject = AdminData[shortName];
					if (autosarReferrableObject != null) {
						return autosarReferrableObject;
					}
				}
				if (Introduction != null) {
					autosarReferrableObject = Introduction[shortName];
					if (autosarReferrableObject != null) {
						return autosarReferrableObject;
					}
				}
				// Annotations is queried without a null check, unlike the optional parts above.
				autosarReferrableObject = Annotations[shortName];
				if (autosarReferrableObject != null) {
					return autosarReferrableObject;
				}
				if (VariationPoint != null) {
					autosarReferrableObject = VariationPoint[shortName];
					if (autosarReferrableObject != null) {
						return autosarReferrableObject;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Creates a variation point.
		/// </summary>
		/// <returns>The newly created variation point.</returns>
		/// <remarks>This method shouldn't be used to change the default value of the cardinality [0..1]. Rather the <see cref="VariationPoint"/> property should be used.</remarks>
		 
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the property setter, so any existing point is replaced and the new one
			// gets this node as its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		/// <summary>
		/// Accepts a visitor which traverses the AUTOSAR object graph.
		/// </summary>
		/// <param name="visitor">Visitor.</param>
		/// <param name="role">Designates the role in which the object is navigated.</param>
		 
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A node marked deleted is skipped entirely, so nothing beneath it is visited either.
			if (IsDeleted) {
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are checked against MaxLevel. If this node
			// is visited at CurrentLevel 0 with MaxLevel 0, the level becomes 1 and no child is
			// entered.
			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Reading ControllerRef here creates it if it is missing, so the null test passes and
			// an empty reference is still visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ControllerRef != null) {
				ControllerRef.AcceptVisitor(visitor, "ControllerRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && MachineRef != null) {
				MachineRef.AcceptVisitor(visitor, "MachineRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && NmIfEcuRef != null) {
				NmIfEcuRef.AcceptVisitor(visitor, "NmIfEcuRef");
			}
			// A reference list is visited only when it holds items. Reading it still creates an
			// empty list.
			if (visitor.CurrentLevel <= visitor.MaxLevel && RxNmPduRefs.Count > 0) {
				RxNmPduRefs.AcceptVisitor(visitor, "RxNmPduRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TxNmPduRefs.Count > 0) {
				TxNmPduRefs.AcceptVisitor(visitor, "TxNmPduRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so that nodes the caller visits next are measured from the same
			// depth.
			visitor.CurrentLevel -= 1;
		}

		#endregion

		#region Type descriptor
		/// <summary>
		/// Built once on first access of TypeDescriptor and then shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the descriptor for this type.
		/// </summary>
		 
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FlexrayNmNode));

				#region TypeDescriptor properties
					_typeDescriptor.XsdName = "FLEXRAY-NM-NODE";
					_typeDescriptor.QualifiedName = "FlexrayNmNode";
					_typeDescriptor.Description = "FlexRay specific NM Node attributes.";
					// Links this descriptor to the base type's descriptor so that inherited
					// properties can be found through the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";
				#endregion

					// Lists every interface this class realises, including those inherited through
					// the base class.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are looked up by name in the interface helpers'
					// descriptors, so these keys must match the names used there. NmInstanceId
					// below comes from the FlexRay helper, the rest from the NM node and
					// variation-point helpers.
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["ControllerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["MachineRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordCluster"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordinatorRole"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmIfEcuRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmNodeId"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmPassiveModeEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmVariant"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["RxNmPduRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["TxNmPduRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmInstanceId"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the descriptor of this instance.
		/// </summary>
		 
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Every instance returns the same shared static descriptor.
			return TypeDescriptor;
		}
		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">A value indicating whether the property was actually found or not.</param>
		/// <returns>The property value if it could be found; otherwise <c>null</c>.</returns>
		 
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is tried first, so a name it handles never reaches the checks below.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return propertyValue;
			}
			if (propertyName == "ControllerRef") {
				found = true;
				// The getter creates the reference if needed, so this branch never returns null.
				return ControllerRef;
			}
			if (propertyName == "MachineRef") {
				found = true;
				return MachineRef;
			}
			if (propertyName == "NmCoordCluster") {
				found = true;
				return NmCoordCluster;
			}
			if (propertyName == "NmCoordinatorRole") {
				found = true;
				// An unset optional enum yields null instead of letting the getter throw; a set
				// value comes back boxed.
				if (HasNmCoordinatorRole) {
					return NmCoordinatorRole;
				}
				return null;
			}
			if (propertyName == "NmIfEcuRef") {
				found = true;
				return NmIfEcuRef;
			}
			if (propertyName == "NmNodeId") {
				found = true;
				return NmNodeId;
			}
			if (propertyName == "NmPassiveModeEnabled") {
				found = true;
				return NmPassiveModeEnabled;
			}
			if (propertyName == "NmVariant") {
				found = true;
				if (HasNmVariant) {
					return NmVariant;
				}
				return null;
			}
			if (propertyName == "RxNmPduRefs") {
				found = true;
				return RxNmPduRefs;
			}
			if (propertyName == "TxNmPduRefs") {
				found = true;
				return TxNmPduRefs;
			}
			if (propertyName == "VariationPoint") {
				found = true;
				return VariationPoint;
			}
			if (propertyName == "NmInstanceId") {
				found = true;
				return NmInstanceId;
			}
			// A name matched by no branch leaves found false, so callers can tell an unknown name
			// from a null value.
			found = false;
			return null;
		}
		/// <summary>
		/// Sets the specified property to the specified value.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Property value.</param>
		 
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties take precedence here, as they do in GetPropertyValue.
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			if (propertyName == "ControllerRef") {
				// Reference properties cannot be replaced by name and throw instead; their target
				// is set on the object that the getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayNmNode.ControllerRef' is readonly.");
			}
			if (propertyName == "MachineRef") {
				throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayNmNode.MachineRef' is readonly.");
			}
			if (propertyName == "NmCoordCluster") {
				// The as cast turns a non-string value into null, which unsets the property; the
				// setter's facet check still runs.
				NmCoordCluster = value as string;
				return true;
			}
			if (propertyName == "NmCoordinatorRole") {
				// Null only clears the Has flag. A boxed value of any type other than this enum
				// fails the cast and throws InvalidCastException.
				if (value == null) {
					HasNmCoordinatorRole = false;
					return true;
				}
				NmCoordinatorRole = (NmCoordinatorRoleEnum)value;
				return true;
			}
			if (propertyName == "NmIfEcuRef") {
				throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayNmNode.NmIfEcuRef' is readonly.");
			}
			if (propertyName == "NmNodeId") {
				NmNodeId = value as string;
				return true;
			}
			if (propertyName == "NmPassiveModeEnabled") {
				NmPassiveModeEnabled = value as string;
				return true;
			}
			if (propertyName == "NmVariant") {
				if (value == null) {
					HasNmVariant = false;
					return true;
				}
				NmVariant = (NmVariantEnum)value;
				return true;
			}
			if (propertyName == "RxNmPduRefs") {
				// The list is cleared before the copy, so it ends up holding exactly the given
				// items. A null or non-enumerable value makes GetEnumerator throw after the clear,
				// leaving the list empty.
				RxNmPduRefs.Clear();
				IEnumerator<INmPduObjectRef> enumerator = (value as IEnumerable<INmPduObjectRef>).GetEnumerator();
				while (enumerator.MoveNext()) {
					INmPduObjectRef item = enumerator.Current;
					RxNmPduRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "TxNmPduRefs") {
				TxNmPduRefs.Clear();
				IEnumerator<INmPduObjectRef> enumerator = (value as IEnumerable<INmPduObjectRef>).GetEnumerator();
				while (enumerator.MoveNext()) {
					INmPduObjectRef item = enumerator.Current;
					TxNmPduRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "VariationPoint") {
				// Goes through the setter, so a non-null point is reparented to this node and any
				// other value clears the slot.
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			if (propertyName == "NmInstanceId") {
				NmInstanceId = value as string;
				return true;
			}
			// False tells the caller that neither this class nor its base knows the property name.
			return false;
		}
		/// <summary>
		/// Deletes a child which is directly owned as composite.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		/// <remarks>A null reference will be passed as <i>objectToBeDeleted</i> if the parent object is about to be delete in order
		/// to give its children a chance to reset references, e.g. object reference properties.</remarks>
		 
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is first called with null so it can clear its own children and references,
			// and only then is it marked deleted.
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// When objectToBeDeleted is null, every branch matches and runs in turn, so every
			// child gets the null call.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				
				// With a specific child, each branch returns after its match. With null, control
				// falls through to every later branch.
				if (objectToBeDeleted != null) return;
			} if ((Object.ReferenceEquals(LongName, objectToBeDeleted) || (objectToBeDeleted == null))) {
				LongName = null;
				
				if (objectToBeDeleted != null) return;
			} if ((Object.ReferenceEquals(Desc, objectToBeDeleted) || (objectToBeDeleted == null))) {
				Desc = null;
				
				if (objectToBeDeleted != null) return;
			} if ((Object.ReferenceEquals(AdminData, objectToBeDeleted) || (objectToBeDeleted == null))) {
				AdminData = null;
				
				if (objectToBeDeleted != null) return;
			} if ((Object.ReferenceEquals(Introduction, objectToBeDeleted) || (objectToBeDeleted == null))) {
				Introduction = null;
				
				if (objectToBeDeleted != null) return;
			} if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
				Annotations.DeleteChild(objectToBeDeleted);
				
				if (objectToBeDeleted != null) return;
			} if ((objectToBeDeleted == null) || RxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef)) {
				RxNmPduRefs.DeleteChild(objectToBeDeleted);
				
				if (objectToBeDeleted != null) return;
			} if ((objectToBeDeleted == null) || TxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef)) {
				TxNmPduRefs.DeleteChild(objectToBeDeleted);
				
				if (objectToBeDeleted != null) return;
			} if ((Object.ReferenceEquals(VariationPoint, objectToBeDeleted) || (objectToBeDeleted == null))) {
				VariationPoint = null;
				
			} else {
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region Xml I/O
		 
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first. The order of the blocks below must match
			// ReadElementsFromXml, which checks each element only once, in sequence.
			base.WriteElementsAsXml(xmlWriter);

			// A reference with a null or empty TargetPath is left out, so an empty reference
			// created on first read produces no output.
			if (ControllerRef != null && string.IsNullOrEmpty(ControllerRef.TargetPath) == false) {
				xmlWriter.WriteStartElement("CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ControllerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (MachineRef != null && string.IsNullOrEmpty(MachineRef.TargetPath) == false) {
				xmlWriter.WriteStartElement("MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
				MachineRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Presence is tested on the backing field, so only null omits the element; an empty
			// string is still written as an element.
			if (_nmCoordCluster != null) {
				xmlWriter.WriteStartElement("NM-COORD-CLUSTER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmCoordCluster);
				xmlWriter.WriteEndElement();
			}

			if (HasNmCoordinatorRole) {
				xmlWriter.WriteStartElement("NM-COORDINATOR-ROLE", XmlFormatHelpers.ArNamespaceUrl);
				// Written with the enum's plain ToString name and parsed back without changes,
				// unlike NmVariant.
				xmlWriter.WriteString(NmCoordinatorRole.ToString());
				xmlWriter.WriteEndElement();
			}

			if (NmIfEcuRef != null && string.IsNullOrEmpty(NmIfEcuRef.TargetPath) == false) {
				xmlWriter.WriteStartElement("NM-IF-ECU-REF", XmlFormatHelpers.ArNamespaceUrl);
				NmIfEcuRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_nmNodeId != null) {
				xmlWriter.WriteStartElement("NM-NODE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmNodeId);
				xmlWriter.WriteEndElement();
			}

			if (_nmPassiveModeEnabled != null) {
				xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmPassiveModeEnabled);
				xmlWriter.WriteEndElement();
			}

			if (HasNmVariant) {
				xmlWriter.WriteStartElement("NM-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the member name become hyphens, so a name such as X_Y is written
				// as X-Y. The reader reverses this replacement.
				xmlWriter.WriteString(NmVariant.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			// The wrapper element is written only when the list has items, with one child element
			// per reference.
			if (RxNmPduRefs.Count > 0) {
				xmlWriter.WriteStartElement("RX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (INmPduObjectRef item in RxNmPduRefs) {
					xmlWriter.WriteStartElement("RX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (TxNmPduRefs.Count > 0) {
				xmlWriter.WriteStartElement("TX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (INmPduObjectRef item in TxNmPduRefs) {
					xmlWriter.WriteStartElement("TX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// The variation point writes its own content inside the wrapper that is opened here.
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_nmInstanceId != null) {
				xmlWriter.WriteStartElement("NM-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmInstanceId);
				xmlWriter.WriteEndElement();
			}
		}
		 
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads the inherited elements first and leaves the reader on the first
			// element that belongs to this class.
			base.ReadElementsFromXml(xmlReader);

			// Each block runs only when the current node is its element, so a missing optional
			// element is skipped. An element out of order is not read by this method.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROLLER-REF")) {
				ControllerRef.ReadFromXml(xmlReader);
				// Steps the reader on so that the next check looks at the following node.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MACHINE-REF")) {
				MachineRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-COORD-CLUSTER")) {
				// An empty element such as <X/> leaves the property unchanged. Otherwise the
				// reader moves onto the text, and ReadContentAsString stops on the end tag, which
				// the Read below then passes.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORD-CLUSTER");
					NmCoordCluster = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-COORDINATOR-ROLE")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORDINATOR-ROLE");
					NmCoordinatorRoleEnum result;
					// If parsing fails, the property and its Has flag stay as they were.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out result, this, "NmCoordinatorRole")) {
						NmCoordinatorRole = result;
					}
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-IF-ECU-REF")) {
				NmIfEcuRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-NODE-ID")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID");
					NmNodeId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PASSIVE-MODE-ENABLED");
					NmPassiveModeEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-VARIANT")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-VARIANT");
					NmVariantEnum result;
					// Hyphens become underscores again before parsing, which undoes the
					// replacement made by the writer.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "NmVariant")) {
						NmVariant = result;
					}
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RX-NM-PDU-REFS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// Every matching child is appended through AddNew, and the loop stops at the
					// wrapper's end tag. Any other node goes to HandleUnexpectedXmlNode, and the
					// loop relies on that call moving the reader forward.
					while (true) {
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RX-NM-PDU-REF")) {
							RxNmPduRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RX-NM-PDU-REFS")) {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RX-NM-PDU-REFS");
						}
					}
				}
				// Moves past the wrapper's end tag, or past the whole element when it was empty.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TX-NM-PDU-REFS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TX-NM-PDU-REF")) {
							TxNmPduRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TX-NM-PDU-REFS")) {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TX-NM-PDU-REFS");
						}
					}
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
				// CreateVariationPoint already stores and reparents the new point, so this
				// assignment sets the same object again. An existing point is replaced rather than
				// merged.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-INSTANCE-ID")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-INSTANCE-ID");
					NmInstanceId = xmlReader.ReadContentAsString();
				}
				// The last element handled here. Whatever follows is left on the reader for the
				// caller.
				xmlReader.Read();
			}
		}

		#endregion
	}
}
