/*
 * Models a build action as a tree node whose children are blueprint policies, a short-name
 * pattern, delivery artifacts, an invocation, predecessor and follow-up action references,
 * created, input and modified data, a required environment reference and a variation point.
 * Collection children are created on first read with this object as owner, and single children get
 * their ParentElement set when assigned, so children stay linked to their parent. The visitor
 * walk, short-name lookup, reflection-style property access, deletion and XML reading and writing
 * all reach children through the same properties. XML is written and read in one fixed element
 * order after the base class's elements, and reading depends on that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Besides its own children, the methods here also reach members inherited from the base class,
	/// such as Desc, AdminData, Introduction, Annotations, LongName and ShortNameFragments, and
	/// always handle those before the members declared here.
	/// </summary>
	public class BuildAction : AutosarIdentifiableObject, IBuildAction, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IBuildActionEntity, IAtpBlueprintable, IHasVariationPoint
	{
		/// <summary>
		/// Stays null until BlueprintPolicys is first read. The visitor, indexer, deletion and XML
		/// writing all read that property, so after any of them this field holds an empty
		/// collection.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

		/// <summary>
		/// Null means unset; WriteElementsAsXml tests this field rather than the property, and an
		/// empty string is still written as an empty element.
		/// </summary>
		private string _shortNamePattern;

		private IAutosarEngineeringObjectCollection _deliveryArtifacts;

		/// <summary>
		/// Single child; assign it through the Invocation property so that its ParentElement is
		/// set.
		/// </summary>
		private IBuildActionInvocator _invocation;

		/// <summary>
		/// Predecessor and follow-up references share one collection type and differ only in their
		/// XML wrapper and child element names.
		/// </summary>
		private IBuildActionObjectRefCollection _predecessorActionRefs;

		private IBuildActionObjectRefCollection _followUpActionRefs;

		/// <summary>
		/// Created, input and modified data share one element type and are all written as
		/// BUILD-ACTION-IO-ELEMENT children, so only the wrapper element tells them apart in XML.
		/// </summary>
		private IBuildActionIoElementCollection _createdDatas;

		private IBuildActionIoElementCollection _inputDatas;

		private IBuildActionIoElementCollection _modifiedDatas;

		/// <summary>
		/// Created on first read and never replaced; SetPropertyValue refuses this name, and XML
		/// reading fills the existing object instead.
		/// </summary>
		private IBuildActionEnvironmentObjectRef _requiredEnvironmentRef;

		private IVariationPoint _variationPoint;

		/// <summary>
		/// Static, so one descriptor is shared by every BuildAction instance once built.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Reading the property is enough to create the collection, even when the caller
				// only wants its Count.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}

		public IAutosarEngineeringObjectCollection DeliveryArtifacts
		{
			get
			{
				if (_deliveryArtifacts == null)
				{
					_deliveryArtifacts = new AutosarEngineeringObjectCollection(this);
				}
				return _deliveryArtifacts;
			}
		}

		public IBuildActionInvocator Invocation
		{
			get
			{
				return _invocation;
			}
			set
			{
				_invocation = value;
				// Only a non-null value is attached; assigning null drops the old child without
				// changing that child's ParentElement.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IBuildActionObjectRefCollection PredecessorActionRefs
		{
			get
			{
				if (_predecessorActionRefs == null)
				{
					_predecessorActionRefs = new BuildActionObjectRefCollection(this);
				}
				return _predecessorActionRefs;
			}
		}

		public IBuildActionObjectRefCollection FollowUpActionRefs
		{
			get
			{
				if (_followUpActionRefs == null)
				{
					_followUpActionRefs = new BuildActionObjectRefCollection(this);
				}
				return _followUpActionRefs;
			}
		}

		public IBuildActionIoElementCollection CreatedDatas
		{
			get
			{
				if (_createdDatas == null)
				{
					_createdDatas = new BuildActionIoElementCollection(this);
				}
				return _createdDatas;
			}
		}

		public IBuildActionIoElementCollection InputDatas
		{
			get
			{
				if (_inputDatas == null)
				{
					_inputDatas = new BuildActionIoElementCollection(this);
				}
				return _inputDatas;
			}
		}

		public IBuildActionIoElementCollection ModifiedDatas
		{
			get
			{
				if (_modifiedDatas == null)
				{
					_modifiedDatas = new BuildActionIoElementCollection(this);
				}
				return _modifiedDatas;
			}
		}

		public IBuildActionEnvironmentObjectRef RequiredEnvironmentRef
		{
			get
			{
				// Because a reference object is created here when missing, this getter does not
				// return null, so the null checks in AcceptVisitor and WriteElementsAsXml pass and
				// only TargetPath decides whether the reference is written.
				if (_requiredEnvironmentRef == null)
				{
					_requiredEnvironmentRef = new BuildActionEnvironmentObjectRef(this);
				}
				return _requiredEnvironmentRef;
			}
		}

		public IVariationPoint VariationPoint
		{
			// Assign through this property rather than the field so the new variation point gets
			// its ParentElement.
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Searches the children in a fixed order and returns the first non-null match, or null
		/// when none matches. For example, if both Annotations and CreatedDatas can resolve "X",
		/// the Annotations result is returned. DeliveryArtifacts, the two action reference
		/// collections and RequiredEnvironmentRef are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarReferrableObject;
				// Single-valued children may be null and are skipped. The collections are read
				// without a check because their getters create them when missing.
				if (Desc != null)
				{
					autosarReferrableObject = Desc[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (AdminData != null)
				{
					autosarReferrableObject = AdminData[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (Introduction != null)
				{
					autosarReferrableObject = Introduction[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				autosarReferrableObject = Annotations[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				autosarReferrableObject = BlueprintPolicys[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				if (Invocation != null)
				{
					autosarReferrableObject = Invocation[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				autosarReferrableObject = CreatedDatas[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				autosarReferrableObject = InputDatas[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				autosarReferrableObject = ModifiedDatas[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				if (VariationPoint != null)
				{
					autosarReferrableObject = VariationPoint[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Builds the descriptor on first access. It names the XML element BUILD-ACTION, chains to
		/// the base class descriptor, registers ten realized interface descriptors, and copies
		/// eleven property descriptors by name from those interface helpers. Each copied name must
		/// exist in the helper's PropertyDescriptors table for the lookup to succeed.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BuildAction))
					{
						XsdName = "BUILD-ACTION",
						QualifiedName = "BuildAction",
						Description = "This meta-class represents the ability to specify a build action.",
						BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
						LifeCycleStatus = "valid"
					};
					// Only the realized interfaces are registered here; the base class's
					// interfaces come through BaseTypeDescriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionEntityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The order of these additions follows the order of the XML elements that
					// WriteElementsAsXml emits.
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionEntityHelper.TypeDescriptor.PropertyDescriptors["DeliveryArtifacts"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionEntityHelper.TypeDescriptor.PropertyDescriptors["Invocation"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionHelper.TypeDescriptor.PropertyDescriptors["PredecessorActionRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionHelper.TypeDescriptor.PropertyDescriptors["FollowUpActionRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionHelper.TypeDescriptor.PropertyDescriptors["CreatedDatas"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionHelper.TypeDescriptor.PropertyDescriptors["InputDatas"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionHelper.TypeDescriptor.PropertyDescriptors["ModifiedDatas"]);
					_typeDescriptor.PropertyDescriptors.Add(IBuildActionHelper.TypeDescriptor.PropertyDescriptors["RequiredEnvironmentRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public BuildAction()
		{
		}

		/// <summary>
		/// The parent is passed to the base class constructor; no child is created here.
		/// </summary>
		public BuildAction(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// The short name is passed to the base class constructor.
		/// </summary>
		public BuildAction(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Replaces any current invocation with a new one from the factory. The setter attaches it,
		/// and the old invocation is dropped without being marked deleted.
		/// </summary>
		public IBuildActionInvocator CreateInvocation()
		{
			Invocation = V4xxMain.Factory.CreateBuildActionInvocator();
			return Invocation;
		}

		/// <summary>
		/// Like CreateInvocation, it replaces the current variation point and attaches the new one
		/// through the setter.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// A deleted object and its whole subtree are skipped. Otherwise this object is visited
		/// first, and each child is then visited in a fixed order, under its property name as the
		/// role, while CurrentLevel stays within MaxLevel. For example, with CurrentLevel 0 and
		/// MaxLevel 0, this object is visited, the level becomes 1, and no child is visited. Empty
		/// collections and null children are skipped.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are checked, so MaxLevel limits how deep the
			// walk goes below the starting object.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
			{
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && DeliveryArtifacts.Count > 0)
			{
				DeliveryArtifacts.AcceptVisitor(visitor, "DeliveryArtifacts");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Invocation != null)
			{
				Invocation.AcceptVisitor(visitor, "Invocation");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && PredecessorActionRefs.Count > 0)
			{
				PredecessorActionRefs.AcceptVisitor(visitor, "PredecessorActionRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && FollowUpActionRefs.Count > 0)
			{
				FollowUpActionRefs.AcceptVisitor(visitor, "FollowUpActionRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && CreatedDatas.Count > 0)
			{
				CreatedDatas.AcceptVisitor(visitor, "CreatedDatas");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && InputDatas.Count > 0)
			{
				InputDatas.AcceptVisitor(visitor, "InputDatas");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ModifiedDatas.Count > 0)
			{
				ModifiedDatas.AcceptVisitor(visitor, "ModifiedDatas");
			}
			// RequiredEnvironmentRef is created on read, so it is visited whenever the depth
			// allows, even when it has no target.
			if (visitor.CurrentLevel <= visitor.MaxLevel && RequiredEnvironmentRef != null)
			{
				RequiredEnvironmentRef.AcceptVisitor(visitor, "RequiredEnvironmentRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so the caller's next sibling is visited at the same depth as this
			// object.
			visitor.CurrentLevel--;
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base class first, so inherited names resolve there. Names are compared exactly
		/// and are case-sensitive. Collections are returned live and are created if missing, so
		/// changes made to the returned collection change this object. An unknown name sets found
		/// to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "DeliveryArtifacts")
			{
				found = true;
				return DeliveryArtifacts;
			}
			if (propertyName == "Invocation")
			{
				found = true;
				return Invocation;
			}
			if (propertyName == "PredecessorActionRefs")
			{
				found = true;
				return PredecessorActionRefs;
			}
			if (propertyName == "FollowUpActionRefs")
			{
				found = true;
				return FollowUpActionRefs;
			}
			if (propertyName == "CreatedDatas")
			{
				found = true;
				return CreatedDatas;
			}
			if (propertyName == "InputDatas")
			{
				found = true;
				return InputDatas;
			}
			if (propertyName == "ModifiedDatas")
			{
				found = true;
				return ModifiedDatas;
			}
			if (propertyName == "RequiredEnvironmentRef")
			{
				found = true;
				return RequiredEnvironmentRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// The base class gets the first chance, and true means the name was handled somewhere. For
		/// a collection property, the collection is cleared and then refilled from the value. A
		/// value that is not an enumerable of that element type becomes null under the cast, and
		/// GetEnumerator then throws after the clear has already happened. Passing the property's
		/// own collection clears it before it is read, which leaves it empty.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				BlueprintPolicys.Clear();
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IAtpBlueprint_BlueprintPolicy current = enumerator.Current;
					BlueprintPolicys.Add(current);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				// A non-string value becomes null under the cast, which unsets the pattern.
				ShortNamePattern = (value as string);
				return true;
			}
			if (propertyName == "DeliveryArtifacts")
			{
				DeliveryArtifacts.Clear();
				IEnumerator<IAutosarEngineeringObject> enumerator2 = (value as IEnumerable<IAutosarEngineeringObject>).GetEnumerator();
				while (enumerator2.MoveNext())
				{
					IAutosarEngineeringObject current2 = enumerator2.Current;
					DeliveryArtifacts.Add(current2);
				}
				return true;
			}
			if (propertyName == "Invocation")
			{
				// A value of another type becomes null under the cast and removes the current
				// invocation.
				Invocation = (value as IBuildActionInvocator);
				return true;
			}
			if (propertyName == "PredecessorActionRefs")
			{
				PredecessorActionRefs.Clear();
				IEnumerator<IBuildActionObjectRef> enumerator3 = (value as IEnumerable<IBuildActionObjectRef>).GetEnumerator();
				while (enumerator3.MoveNext())
				{
					IBuildActionObjectRef current3 = enumerator3.Current;
					PredecessorActionRefs.Add(current3);
				}
				return true;
			}
			if (propertyName == "FollowUpActionRefs")
			{
				FollowUpActionRefs.Clear();
				IEnumerator<IBuildActionObjectRef> enumerator4 = (value as IEnumerable<IBuildActionObjectRef>).GetEnumerator();
				while (enumerator4.MoveNext())
				{
					IBuildActionObjectRef current4 = enumerator4.Current;
					FollowUpActionRefs.Add(current4);
				}
				return true;
			}
			if (propertyName == "CreatedDatas")
			{
				CreatedDatas.Clear();
				IEnumerator<IBuildActionIoElement> enumerator5 = (value as IEnumerable<IBuildActionIoElement>).GetEnumerator();
				while (enumerator5.MoveNext())
				{
					IBuildActionIoElement current5 = enumerator5.Current;
					CreatedDatas.Add(current5);
				}
				return true;
			}
			if (propertyName == "InputDatas")
			{
				InputDatas.Clear();
				IEnumerator<IBuildActionIoElement> enumerator6 = (value as IEnumerable<IBuildActionIoElement>).GetEnumerator();
				while (enumerator6.MoveNext())
				{
					IBuildActionIoElement current6 = enumerator6.Current;
					InputDatas.Add(current6);
				}
				return true;
			}
			if (propertyName == "ModifiedDatas")
			{
				ModifiedDatas.Clear();
				IEnumerator<IBuildActionIoElement> enumerator7 = (value as IEnumerable<IBuildActionIoElement>).GetEnumerator();
				while (enumerator7.MoveNext())
				{
					IBuildActionIoElement current7 = enumerator7.Current;
					ModifiedDatas.Add(current7);
				}
				return true;
			}
			if (propertyName == "RequiredEnvironmentRef")
			{
				// This reference can only be filled in place, through its own members or
				// ReadFromXml, so assigning it by name throws instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'BuildAction.RequiredEnvironmentRef' is readonly.");
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			// False tells the caller that neither the base class nor this class knows the name.
			return false;
		}

		/// <summary>
		/// The child is first told to delete its own children and is marked deleted, and then it is
		/// detached from whichever slot holds it. The slots are checked in declaration order and
		/// the first match wins; a null argument runs every slot and deletes all children.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child clears its own subtree before it is detached here, so everything below
				// it is also marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The cast turns an object of another type into null before the membership test.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// Returning after the first match keeps the search from going on to later slots.
				// With a null argument the method continues, so every slot is cleared.
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || DeliveryArtifacts.Contains(objectToBeDeleted as IAutosarEngineeringObject))
			{
				DeliveryArtifacts.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Invocation == objectToBeDeleted)
			{
				Invocation = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PredecessorActionRefs.Contains(objectToBeDeleted as IBuildActionObjectRef))
			{
				PredecessorActionRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || FollowUpActionRefs.Contains(objectToBeDeleted as IBuildActionObjectRef))
			{
				FollowUpActionRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || CreatedDatas.Contains(objectToBeDeleted as IBuildActionIoElement))
			{
				CreatedDatas.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || InputDatas.Contains(objectToBeDeleted as IBuildActionIoElement))
			{
				InputDatas.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ModifiedDatas.Contains(objectToBeDeleted as IBuildActionIoElement))
			{
				ModifiedDatas.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Reached only when no earlier slot matched, or for a null argument. Anything that is
			// not the current variation point is reported as not being a child of this object.
			if (objectToBeDeleted != null && VariationPoint != objectToBeDeleted)
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
			// Both a matching variation point and a null argument end here, so a full clear also
			// removes the variation point.
			VariationPoint = null;
		}

		/// <summary>
		/// The base class's elements come first, and this class's elements follow in the order that
		/// ReadElementsFromXml expects them. Each element is written only when it has content:
		/// collections when non-empty, single children when non-null, and the environment reference
		/// when it has a target path.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
				// The flag records whether the last MoveNext found another item. Each outer pass
				// writes a run of lists, then a run of not-modifiable policies, then a run of
				// single policies, and repeats while items remain. For example, [single, list] is
				// written as single in the first pass and list in the second, so the original
				// order is kept. A pass that writes nothing leaves the flag false and ends the
				// loop.
				bool flag = enumerator.MoveNext();
				while (flag)
				{
					flag = false;
					while (true)
					{
						IBlueprintPolicyList blueprintPolicyList;
						if ((blueprintPolicyList = (enumerator.Current as IBlueprintPolicyList)) == null)
						{
							break;
						}
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						blueprintPolicyList.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
					while (true)
					{
						IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable;
						if ((blueprintPolicyNotModifiable = (enumerator.Current as IBlueprintPolicyNotModifiable)) == null)
						{
							break;
						}
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
					while (true)
					{
						IBlueprintPolicySingle blueprintPolicySingle;
						if ((blueprintPolicySingle = (enumerator.Current as IBlueprintPolicySingle)) == null)
						{
							break;
						}
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						blueprintPolicySingle.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				// The property is read here after the field was tested; both hold the same value.
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (DeliveryArtifacts.Count > 0)
			{
				xmlWriter.WriteStartElement("DELIVERY-ARTIFACTS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAutosarEngineeringObject> enumerator2 = DeliveryArtifacts.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					// The cast to the concrete class throws InvalidCastException for any other
					// implementation of the interface that is in the collection.
					AutosarEngineeringObject autosarEngineeringObject = (AutosarEngineeringObject)enumerator2.Current;
					xmlWriter.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT", XmlFormatHelpers.ArNamespaceUrl);
					autosarEngineeringObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (Invocation != null)
			{
				xmlWriter.WriteStartElement("INVOCATION", XmlFormatHelpers.ArNamespaceUrl);
				Invocation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (PredecessorActionRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("PREDECESSOR-ACTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBuildActionObjectRef> enumerator3 = PredecessorActionRefs.GetEnumerator();
				while (enumerator3.MoveNext())
				{
					IBuildActionObjectRef current = enumerator3.Current;
					xmlWriter.WriteStartElement("PREDECESSOR-ACTION-REF", XmlFormatHelpers.ArNamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (FollowUpActionRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("FOLLOW-UP-ACTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBuildActionObjectRef> enumerator4 = FollowUpActionRefs.GetEnumerator();
				while (enumerator4.MoveNext())
				{
					IBuildActionObjectRef current2 = enumerator4.Current;
					xmlWriter.WriteStartElement("FOLLOW-UP-ACTION-REF", XmlFormatHelpers.ArNamespaceUrl);
					current2.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (CreatedDatas.Count > 0)
			{
				xmlWriter.WriteStartElement("CREATED-DATAS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBuildActionIoElement> enumerator5 = CreatedDatas.GetEnumerator();
				while (enumerator5.MoveNext())
				{
					// Each IO element is cast to the concrete class, which fails for any other
					// implementation; the same holds in the input and modified loops below.
					BuildActionIoElement buildActionIoElement = (BuildActionIoElement)enumerator5.Current;
					xmlWriter.WriteStartElement("BUILD-ACTION-IO-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
					buildActionIoElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (InputDatas.Count > 0)
			{
				xmlWriter.WriteStartElement("INPUT-DATAS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBuildActionIoElement> enumerator6 = InputDatas.GetEnumerator();
				while (enumerator6.MoveNext())
				{
					BuildActionIoElement buildActionIoElement2 = (BuildActionIoElement)enumerator6.Current;
					xmlWriter.WriteStartElement("BUILD-ACTION-IO-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
					buildActionIoElement2.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ModifiedDatas.Count > 0)
			{
				xmlWriter.WriteStartElement("MODIFIED-DATAS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBuildActionIoElement> enumerator7 = ModifiedDatas.GetEnumerator();
				while (enumerator7.MoveNext())
				{
					BuildActionIoElement buildActionIoElement3 = (BuildActionIoElement)enumerator7.Current;
					xmlWriter.WriteStartElement("BUILD-ACTION-IO-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
					buildActionIoElement3.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The reference object always exists after being read, so an empty or null TargetPath
			// is what keeps an unset reference out of the XML.
			if (RequiredEnvironmentRef != null && !string.IsNullOrEmpty(RequiredEnvironmentRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUIRED-ENVIRONMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				RequiredEnvironmentRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on the first element after the base class's elements. Each optional
		/// element is consumed only when it is the current node, in the same order it is written,
		/// so an element out of that order is left for the caller. Each block ends with the reader
		/// on the node after the element it read.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element such as <BLUEPRINT-POLICYS/> has no children or end tag, so
				// only the final Read below runs and nothing is added.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// The new policy is added to the collection before it reads its
							// content, so it is already owned by this object while it parses.
							IBlueprintPolicyList blueprintPolicyList = BlueprintPolicys.AddNewBlueprintPolicyList();
							blueprintPolicyList.ReadFromXml(xmlReader);
							// The child's ReadFromXml leaves the reader on its own end tag; this
							// Read moves to the next sibling.
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
							blueprintPolicyNotModifiable.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							IBlueprintPolicySingle blueprintPolicySingle = BlueprintPolicys.AddNewBlueprintPolicySingle();
							blueprintPolicySingle.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// Stops at this wrapper's end tag only. Any other node goes to
						// HandleUnexpectedXmlNode.
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "BLUEPRINT-POLICYS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}
				// Moves past the wrapper's end tag, or past the whole element when it was empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// ReadContentAsString leaves the reader on the end tag, and the Read below
					// moves past it. An empty element leaves the pattern unchanged.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELIVERY-ARTIFACTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-ENGINEERING-OBJECT")
						{
							// AddNew creates the artifact inside the collection; the artifact then
							// reads its own attributes and children.
							IAutosarEngineeringObject autosarEngineeringObject = DeliveryArtifacts.AddNew();
							autosarEngineeringObject.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "DELIVERY-ARTIFACTS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DELIVERY-ARTIFACTS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVOCATION")
			{
				// CreateInvocation already stores the new invocation, so this assignment only sets
				// it again to the same object before it reads its content.
				Invocation = CreateInvocation();
				Invocation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREDECESSOR-ACTION-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREDECESSOR-ACTION-REF")
						{
							// Each PREDECESSOR-ACTION-REF becomes a new reference in the
							// collection, in document order.
							IBuildActionObjectRef buildActionObjectRef = PredecessorActionRefs.AddNew();
							buildActionObjectRef.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "PREDECESSOR-ACTION-REFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PREDECESSOR-ACTION-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FOLLOW-UP-ACTION-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FOLLOW-UP-ACTION-REF")
						{
							IBuildActionObjectRef buildActionObjectRef2 = FollowUpActionRefs.AddNew();
							buildActionObjectRef2.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "FOLLOW-UP-ACTION-REFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FOLLOW-UP-ACTION-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CREATED-DATAS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION-IO-ELEMENT")
						{
							// Created, input and modified data all use BUILD-ACTION-IO-ELEMENT;
							// the enclosing wrapper, checked above, decides which collection
							// receives the element.
							IBuildActionIoElement buildActionIoElement = CreatedDatas.AddNew();
							buildActionIoElement.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "CREATED-DATAS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CREATED-DATAS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INPUT-DATAS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION-IO-ELEMENT")
						{
							IBuildActionIoElement buildActionIoElement2 = InputDatas.AddNew();
							buildActionIoElement2.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "INPUT-DATAS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INPUT-DATAS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODIFIED-DATAS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION-IO-ELEMENT")
						{
							IBuildActionIoElement buildActionIoElement3 = ModifiedDatas.AddNew();
							buildActionIoElement3.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "MODIFIED-DATAS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODIFIED-DATAS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-ENVIRONMENT-REF")
			{
				// The reference has no setter, so the existing object, created by the getter if
				// needed, reads the element in place.
				RequiredEnvironmentRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// As with the invocation, a new variation point replaces any current one before it
				// reads the element.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
