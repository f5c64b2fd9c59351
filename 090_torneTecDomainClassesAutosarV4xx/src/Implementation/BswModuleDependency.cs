/*
 * Holds one dependency record of a module-description model: a pattern-checked target identifier,
 * three lazily created reference collections, a collection of service-need items of many types and
 * an optional variation point, all owned by this object. Lookup by short name, visitor traversal,
 * cascading deletion, reflective access by property name and XML round-tripping all walk these
 * same members, each in its own fixed order. In the reflective getter and setter and in XML
 * writing and reading, the inherited implementation runs first and this class handles only names
 * or elements the base left over. The reader tests each optional element once, in the sequence the
 * writer emits them, so the two sequences must stay aligned.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class which represents &quot;BswModuleDependency&quot;.
	/// <p>This class collects the dependencies of a BSW module or cluster on a certain other BSW module.</p>
	/// </summary>
	public class BswModuleDependency : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency
	{
		/// <summary>
		/// Holds the last string assigned, including one that failed the pattern check in the
		/// setter. Null means the identifier is absent, and WriteElementsAsXml tests this field
		/// directly, so a null value produces no TARGET-MODULE-ID element at all.
		/// </summary>
		private string _targetModuleId;
		/// <summary>
		/// Null until TargetModuleRefs is first read. The getter then creates the collection with
		/// this object passed to its constructor. Any read materialises it, including the Count
		/// checks in the writer and visitor and the short-name lookup in the indexer.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.IBswModuleDescriptionRefConditionalCollection _targetModuleRefs;
		/// <summary>
		/// Shares its collection type with _expectedCallbacks, so an entry reference fits either
		/// list. Which list it lands in is decided only by the property or XML wrapper used to add
		/// it. DeleteChild tests this list before the other one.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection _requiredEntrys;
		/// <summary>
		/// Same collection type as _requiredEntrys, filled from the EXPECTED-CALLBACKS wrapper
		/// rather than REQUIRED-ENTRYS. Created lazily by its getter like the other collections, so
		/// it is null only until the first read of ExpectedCallbacks.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection _expectedCallbacks;
		/// <summary>
		/// Holds service items of many concrete need types in insertion order. The writer
		/// dispatches on each item's runtime interface to pick the XML element name. The reader
		/// dispatches on the element name to pick which typed AddNew method creates the item.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency_ServiceItemsCollection _serviceItems;
		/// <summary>
		/// Optional single child. It is assigned through the VariationPoint setter, whether
		/// directly, by CreateVariationPoint, SetPropertyValue or XML reading, so every assigned
		/// point gets this object as its ParentElement.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Initializes a new instance of torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDependency.
		/// </summary>
		public BswModuleDependency()
		{
		}

		/// <summary>
		/// Initializes a new instance of torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDependency.
		/// </summary>
		/// <param name="parent">Parent object to be set.</param>
		public BswModuleDependency(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDependency.
		/// </summary>
		/// <param name="shortName">Short name to be set.</param>
		public BswModuleDependency(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// String that identifies a BSW module.
		/// </summary>
		public string TargetModuleId
		{
			// Returns the stored string unchanged. No default is substituted, so an unset
			// identifier reads as null, and GetPropertyValue reports it as found with a null
			// value.
			get
			{
				return _targetModuleId;
			}
			// Validation here reports rather than rejects. A value that fails the check still
			// becomes the new identifier, so the object can hold, and later serialise, a value the
			// validator has flagged.
			set
			{
				// The check runs on every assignment, including null and the string read from XML,
				// so loading a document with a bad identifier produces a validator message for
				// this element.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The submitted message carries this element's path, the property name and the
					// offending value, so a report can be traced back to the exact object that
					// holds the rejected identifier.
					Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "TargetModuleId", value, null));
				}
				// The assignment comes after the check whatever its outcome, so the stored value
				// always equals the last value passed in.
				_targetModuleId = value;
			}
		}

		/// <summary>
		/// Gets target module refs.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IBswModuleDescriptionRefConditionalCollection TargetModuleRefs
		{
			// Creation on first read means the property never returns null. Callers can add to it
			// without a null test, at the cost of leaving an empty collection behind after a mere
			// read.
			get
			{
				if (_targetModuleRefs == null)
				{
					// This object is passed to the new collection's constructor, and the instance
					// is cached in the field, so later reads return the same collection rather
					// than a fresh one.
					_targetModuleRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDescriptionRefConditionalCollection(this);
				}
				return _targetModuleRefs;
			}
		}

		/// <summary>
		/// Collects the entry requirements regarding a certain other module.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection RequiredEntrys
		{
			// Lazily created on first read like TargetModuleRefs. It never returns null, and
			// SetPropertyValue, XML reading and the indexer all work on this same cached instance.
			get
			{
				if (_requiredEntrys == null)
				{
					// The collection receives this object at construction. It holds entry
					// references of the same type as ExpectedCallbacks, kept in a separate
					// instance.
					_requiredEntrys = new torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditionalCollection(this);
				}
				return _requiredEntrys;
			}
		}

		/// <summary>
		/// Gets expected callbacks.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection ExpectedCallbacks
		{
			// Same collection type as RequiredEntrys but a distinct instance. An entry reference
			// added here is written under EXPECTED-CALLBACKS and only found by DeleteChild after
			// the RequiredEntrys test fails.
			get
			{
				if (_expectedCallbacks == null)
				{
					// Created once, on the first read of this property, and cached. Until then the
					// XML writer's Count check is what usually creates it.
					_expectedCallbacks = new torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditionalCollection(this);
				}
				return _expectedCallbacks;
			}
		}

		/// <summary>
		/// Gets service items.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency_ServiceItemsCollection ServiceItems
		{
			// Never returns null. The first read creates the collection that holds every
			// service-need item, whatever its concrete type, in insertion order.
			get
			{
				if (_serviceItems == null)
				{
					// The collection receives this object at construction. The typed AddNew
					// methods the XML reader calls are invoked on this cached instance.
					_serviceItems = new torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDependency_ServiceItemsCollection(this);
				}
				return _serviceItems;
			}
		}

		/// <summary>
		/// Gets or sets the variation point.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			// Returns the stored point, or null when none has been assigned or it was cleared by
			// DeleteChild.
			get
			{
				return _variationPoint;
			}
			// Assigning null clears the field but leaves the previous point's ParentElement as it
			// was. Only a non-null value is linked back to this object.
			set
			{
				// The field is set before the parent link, so at the moment ParentElement is
				// assigned, this object already reports the new point as its own.
				_variationPoint = value;
				if (value != null)
				{
					// Because linking happens in the setter, CreateVariationPoint,
					// SetPropertyValue and ReadElementsFromXml all get the back-reference without
					// repeating it.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Indexer for referrable child objects.
		/// </summary>
		/// <param name="shortName">Key is short name, that identifies the referrable child object.</param>
		/// <returns>Referred object; null is returned, if this object does not exist.</returns>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// Containers are searched in a fixed order and the first non-null hit wins. For
			// example, if a service item and an annotation both answer to "X", the service item is
			// returned and the annotation is unreachable through this indexer. Null means no
			// container answered.
			get
			{
				Foundation.IAutosarReferrableObject result;

				// Service items are searched first, ahead of the inherited description members.
				// Reading ServiceItems here creates the collection if it did not exist yet.
				result = this.ServiceItems[shortName];
				if (result != null)
				{
					return result;
				}

				// Desc, AdminData and Introduction are optional single children, so each is
				// consulted only when present. A missing one is skipped rather than treated as a
				// failed lookup.
				if (Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is indexed without a null test, unlike the three optional children
				// above it.
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				// These three getters create their collections on first read, so a lookup on a
				// bare object leaves empty reference collections behind. Required entries are
				// searched before expected callbacks, so a short name present in both resolves to
				// the required entry.
				result = this.TargetModuleRefs[shortName];
				if (result != null)
				{
					return result;
				}
				result = this.RequiredEntrys[shortName];
				if (result != null)
				{
					return result;
				}
				result = this.ExpectedCallbacks[shortName];
				if (result != null)
				{
					return result;
				}
				// The variation point is consulted last and only when one is set. If it also
				// yields nothing, the method falls through to return null.
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Creates a new variation point that will be set for this object.
		/// </summary>
		/// <returns>The variation point.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// The factory result goes through the property setter, which links it to this object
			// and replaces any earlier point instead of merging with it. Reading it back via the
			// getter returns the exact instance now stored.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Handling of the visitor pattern for Autosar objects.
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// A deleted object contributes neither itself nor any of its children to a traversal,
			// so flagging the root of a subtree hides the whole subtree.
			if (IsDeleted)
			{
				return;
			}

			// The visit is pre-order: this object is reported before any child, and the role
			// string tells the visitor which parent property led here.
			visitor.Visit(this, role);
			// Raising the level before descending puts children one level deeper, so MaxLevel
			// bounds the depth. For example, entered with CurrentLevel equal to MaxLevel, this
			// object is visited, the level becomes MaxLevel + 1, every child test fails, and the
			// decrement at the end restores the level.
			visitor.CurrentLevel++;
			// Each child repeats the level test because a child's AcceptVisitor may change
			// CurrentLevel. Empty collections are skipped, but their Count reads create the
			// collections lazily.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
		 		this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
		 		this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
		 		this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
		 		this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
		 		this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
		 		this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// The role strings equal the property names, so a visitor can map a visited child back
			// to the member it came from.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetModuleRefs.Count > 0)
			{
		 		this.TargetModuleRefs.AcceptVisitor(visitor, "TargetModuleRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredEntrys.Count > 0)
			{
		 		this.RequiredEntrys.AcceptVisitor(visitor, "RequiredEntrys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ExpectedCallbacks.Count > 0)
			{
		 		this.ExpectedCallbacks.AcceptVisitor(visitor, "ExpectedCallbacks");
			}
			// Service items are traversed after the reference collections, whereas the indexer
			// searches them first, so traversal order and lookup order differ.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceItems.Count > 0)
			{
		 		this.ServiceItems.AcceptVisitor(visitor, "ServiceItems");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
		 		this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// The decrement undoes the increment above, so the caller's siblings are visited at
			// the same level as this object.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Static, so one descriptor is shared by every instance of this class. It stays null until
		/// the TypeDescriptor getter first builds it.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets type descriptor of Autosar element.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on the first access only. Later calls return the cached object with its
				// interface and property lists already filled, so the Add calls below run once per
				// process rather than once per access.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDependency));
					// The XSD name equals the element name for this type in the XML format, and
					// the description mirrors the class summary.
					_typeDescriptor.XsdName = "BSW-MODULE-DEPENDENCY";
					_typeDescriptor.QualifiedName = "BswModuleDependency";
					_typeDescriptor.Description = "This class collects the dependencies of a BSW module or cluster on a certain other BSW module.";
					// Linking to the inherited type's descriptor lets consumers reach the
					// inherited properties through the chain instead of copying them into this
					// descriptor.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Registers the interfaces this class realises, so descriptor-based tools can
					// ask whether an object of this type satisfies a given interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleDependencyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// The property descriptors are taken from the interface helper's descriptor by
					// name, so the keys used here must match the names registered there and the
					// names GetPropertyValue and SetPropertyValue compare against.
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleDependencyHelper.TypeDescriptor.PropertyDescriptors["TargetModuleId"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleDependencyHelper.TypeDescriptor.PropertyDescriptors["TargetModuleRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleDependencyHelper.TypeDescriptor.PropertyDescriptors["RequiredEntrys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleDependencyHelper.TypeDescriptor.PropertyDescriptors["ExpectedCallbacks"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleDependencyHelper.TypeDescriptor.PropertyDescriptors["ServiceItems"]);
					// VariationPoint's descriptor comes from the variation-point interface helper
					// rather than the dependency helper, matching where that property is declared.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		public override Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			// Instance access to the static descriptor, so a caller holding only a base-typed
			// reference gets this class's descriptor.
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets a property value.
		/// </summary>
		/// <param name="propertyName">Name of the property value.</param>
		/// <param name="found">true, if the value has been found; otherwise false.</param>
		/// <returns>Value of propoerty name.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence: a name the base recognises never reaches the
			// comparisons below.
			object generatedResult = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return generatedResult;
			}
			// Comparisons are ordinal and therefore case-sensitive. "targetModuleId" matches none
			// of them and falls through to the not-found result.
			if (propertyName.Equals("TargetModuleId", StringComparison.Ordinal) == true)
			{
				found = true;
				return TargetModuleId;
			}
			else if (propertyName.Equals("TargetModuleRefs", StringComparison.Ordinal) == true)
			{
				found = true;
				// Returns the live collection rather than a snapshot. Asking for any collection
				// name creates it if absent.
				return TargetModuleRefs;
			}
			else if (propertyName.Equals("RequiredEntrys", StringComparison.Ordinal) == true)
			{
				found = true;
				return RequiredEntrys;
			}
			else if (propertyName.Equals("ExpectedCallbacks", StringComparison.Ordinal) == true)
			{
				found = true;
				return ExpectedCallbacks;
			}
			else if (propertyName.Equals("ServiceItems", StringComparison.Ordinal) == true)
			{
				found = true;
				return ServiceItems;
			}
			else if (propertyName.Equals("VariationPoint", StringComparison.Ordinal) == true)
			{
				found = true;
				// An unset point returns null with found set to true, which tells the caller the
				// property exists but has no value.
				return VariationPoint;
			}

			// Distinguishes an unknown name from a known property whose value is null, for example
			// an unset VariationPoint.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property with specified property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value.</param>
		/// <returns>True, if the property has been set; otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are handled first, and a true result stops here, so this class
			// cannot override how the base sets its own names.
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}
			if (propertyName.Equals("TargetModuleId", StringComparison.Ordinal) == true)
			{
				// Any non-string value becomes null through the as cast and is still passed
				// through the setter's check, which then stores null.
				TargetModuleId = value as string;
				return true;
			}
			if (propertyName.Equals("TargetModuleRefs", StringComparison.Ordinal) == true)
			{
				// The list is cleared first and then refilled in the enumeration order of the
				// given value, giving replace semantics. The value must implement the matching
				// generic enumerable, since the as cast result is used without a test.
				this.TargetModuleRefs.Clear();
				IEnumerator<IBswModuleDescriptionRefConditional> enumerator = (value as IEnumerable<IBswModuleDescriptionRefConditional>).GetEnumerator();
				torneTec.DomainClasses.Autosar.V4xx.IBswModuleDescriptionRefConditional obj;
				while (enumerator.MoveNext())
				{
					obj = enumerator.Current;
					this.TargetModuleRefs.Add(obj);
				}
				return true;
			}
			if (propertyName.Equals("RequiredEntrys", StringComparison.Ordinal) == true)
			{
				// Same replace semantics as TargetModuleRefs: clear, then append each entry
				// reference from the value in order. Items are added to RequiredEntrys, never to
				// ExpectedCallbacks.
				this.RequiredEntrys.Clear();
				IEnumerator<IBswModuleEntryRefConditional> enumerator = (value as IEnumerable<IBswModuleEntryRefConditional>).GetEnumerator();
				torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional obj;
				while (enumerator.MoveNext())
				{
					obj = enumerator.Current;
					this.RequiredEntrys.Add(obj);
				}
				return true;
			}
			if (propertyName.Equals("ExpectedCallbacks", StringComparison.Ordinal) == true)
			{
				// Clears and refills ExpectedCallbacks only, even though its element type is
				// shared with RequiredEntrys.
				this.ExpectedCallbacks.Clear();
				IEnumerator<IBswModuleEntryRefConditional> enumerator = (value as IEnumerable<IBswModuleEntryRefConditional>).GetEnumerator();
				torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional obj;
				while (enumerator.MoveNext())
				{
					obj = enumerator.Current;
					this.ExpectedCallbacks.Add(obj);
				}
				return true;
			}
			if (propertyName.Equals("ServiceItems", StringComparison.Ordinal) == true)
			{
				// Items of any service-need type are appended in the order supplied. The writer
				// later re-emits them in this order.
				this.ServiceItems.Clear();
				IEnumerator<IBswModuleDependency_ServiceItem> enumerator = (value as IEnumerable<IBswModuleDependency_ServiceItem>).GetEnumerator();
				torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency_ServiceItem obj;
				while (enumerator.MoveNext())
				{
					obj = enumerator.Current;
					this.ServiceItems.Add(obj);
				}
				return true;
			}
			if (propertyName.Equals("VariationPoint", StringComparison.Ordinal) == true)
			{
				// Goes through the property setter so the new point is linked to this object. A
				// value that is not a variation point clears it.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			// False tells the caller neither the base nor this class knows the name, so nothing
			// was changed.
			return false;
		}

		/// <summary>
		/// Deletes a child of the Autosar element.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object to be deleted.</param>
		public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child is emptied first: DeleteChild(null) on it removes its own children
			// recursively, and only then is it flagged deleted. Both steps happen before the
			// search below, whatever that search finds.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || objectToBeDeleted is IShortNameFragment && this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// Passes the object or, in the clear-all case, null through to the collection's
				// own DeleteChild.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Single children are matched by reference, so only the exact instance held in
			// LongName clears it.
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || objectToBeDeleted is IAnnotation && this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Membership is tested with Contains before delegating, so a reference of the right
			// type that belongs to another parent does not match here.
			if (objectToBeDeleted == null || objectToBeDeleted is IBswModuleDescriptionRefConditional && this.TargetModuleRefs.Contains(objectToBeDeleted as IBswModuleDescriptionRefConditional))
			{
				this.TargetModuleRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// An entry reference held in both lists is removed from RequiredEntrys only, because
			// this branch returns before the ExpectedCallbacks test runs.
			if (objectToBeDeleted == null || objectToBeDeleted is IBswModuleEntryRefConditional && this.RequiredEntrys.Contains(objectToBeDeleted as IBswModuleEntryRefConditional))
			{
				this.RequiredEntrys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || objectToBeDeleted is IBswModuleEntryRefConditional && this.ExpectedCallbacks.Contains(objectToBeDeleted as IBswModuleEntryRefConditional))
			{
				this.ExpectedCallbacks.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Service items of any need type match here through the shared item interface, so one
			// branch covers every concrete type the writer distinguishes.
			if (objectToBeDeleted == null || objectToBeDeleted is torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency_ServiceItem && this.ServiceItems.Contains(objectToBeDeleted as IBswModuleDependency_ServiceItem))
			{
				this.ServiceItems.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last branch returns in both cases: a matching point is cleared, and in the
			// clear-all case the point is cleared as the final step.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}

			// Reached only when a non-null object matched none of the slots above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes Autosar object's elements as XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter object</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first, then this class's elements in the fixed order
			// ReadElementsFromXml tests them: identifier, three reference lists, service items,
			// variation point.
			base.WriteElementsAsXml(xmlWriter);

			// The field is read directly, so a null identifier omits the element. An empty string
			// still writes an empty TARGET-MODULE-ID element.
			if (_targetModuleId != null)
			{
				xmlWriter.WriteStartElement("TARGET-MODULE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.TargetModuleId);
				xmlWriter.WriteEndElement();
			}

			// An empty list writes no wrapper, so on reading, an absent wrapper and an empty one
			// both leave the collection without items.
			if (TargetModuleRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("TARGET-MODULE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswModuleDescriptionRefConditional> enumerator = ((IEnumerable<IBswModuleDescriptionRefConditional>)TargetModuleRefs).GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Each item is cast to the concrete class, so a list item must be an instance
					// of that class or the cast throws InvalidCastException.
					BswModuleDescriptionRefConditional item = (BswModuleDescriptionRefConditional)enumerator.Current;
					// The writer opens the per-item element and the item writes only its inner
					// content, which is the split ReadElementsFromXml expects when it hands the
					// reader to the new item.
					xmlWriter.WriteStartElement("BSW-MODULE-DESCRIPTION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (RequiredEntrys.Count > 0)
			{
				xmlWriter.WriteStartElement("REQUIRED-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswModuleEntryRefConditional> enumerator = ((IEnumerable<IBswModuleEntryRefConditional>)RequiredEntrys).GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswModuleEntryRefConditional item = (BswModuleEntryRefConditional)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Uses the same per-item element name as REQUIRED-ENTRYS. Only the enclosing wrapper
			// tells the reader which list an entry belongs to.
			if (ExpectedCallbacks.Count > 0)
			{
				xmlWriter.WriteStartElement("EXPECTED-CALLBACKS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswModuleEntryRefConditional> enumerator = ((IEnumerable<IBswModuleEntryRefConditional>)ExpectedCallbacks).GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswModuleEntryRefConditional item = (BswModuleEntryRefConditional)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ServiceItems.Count > 0)
			{
				xmlWriter.WriteStartElement("SERVICE-ITEMS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswModuleDependency_ServiceItem> enumerator = ((IEnumerable<IBswModuleDependency_ServiceItem>)ServiceItems).GetEnumerator();

				// Primes the enumerator. For a non-empty collection, which the Count test
				// guarantees, this is true and the first item is current.
				bool hasElementBeenRead = enumerator.MoveNext();

				// Each outer pass walks every type test below in a fixed order. Each inner loop
				// writes a run of consecutive items of one type. The outer loop repeats while the
				// last MoveNext in a pass succeeded, so the collection order is kept even when
				// types interleave.
				while (hasElementBeenRead)
				{
					// Reset so a pass that writes nothing ends the loop. For example, with items
					// NvBlock then BswMgr, pass one skips the BswMgr test, writes the NvBlock item
					// at its test, and ends with true. Pass two writes the BswMgr item, and
					// MoveNext then returns false.
					hasElementBeenRead = false;

					// An item implementing several of these interfaces is written under the first
					// one in this sequence that it matches.
					while (enumerator.Current is IBswMgrNeeds)
					{
						IBswMgrNeeds item = (IBswMgrNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-MGR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IChargeManagerNeeds)
					{
						IChargeManagerNeeds item = (IChargeManagerNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("CHARGE-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IComMgrUserNeeds)
					{
						IComMgrUserNeeds item = (IComMgrUserNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("COM-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ICryptoCertificateKeySlotNeeds)
					{
						ICryptoCertificateKeySlotNeeds item = (ICryptoCertificateKeySlotNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ICryptoKeyManagementNeeds)
					{
						ICryptoKeyManagementNeeds item = (ICryptoKeyManagementNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("CRYPTO-KEY-MANAGEMENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ICryptoServiceJobNeeds)
					{
						ICryptoServiceJobNeeds item = (ICryptoServiceJobNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("CRYPTO-SERVICE-JOB-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ICryptoServiceNeeds)
					{
						ICryptoServiceNeeds item = (ICryptoServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("CRYPTO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticClearConditionNeeds)
					{
						IDiagnosticClearConditionNeeds item = (IDiagnosticClearConditionNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-CLEAR-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticCommunicationManagerNeeds)
					{
						IDiagnosticCommunicationManagerNeeds item = (IDiagnosticCommunicationManagerNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticComponentNeeds)
					{
						IDiagnosticComponentNeeds item = (IDiagnosticComponentNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-COMPONENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticControlNeeds)
					{
						IDiagnosticControlNeeds item = (IDiagnosticControlNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-CONTROL-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticEnableConditionNeeds)
					{
						IDiagnosticEnableConditionNeeds item = (IDiagnosticEnableConditionNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-ENABLE-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticEventInfoNeeds)
					{
						IDiagnosticEventInfoNeeds item = (IDiagnosticEventInfoNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-INFO-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticEventManagerNeeds)
					{
						IDiagnosticEventManagerNeeds item = (IDiagnosticEventManagerNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticEventNeeds)
					{
						IDiagnosticEventNeeds item = (IDiagnosticEventNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticGenericUdsNeeds)
					{
						IDiagnosticGenericUdsNeeds item = (IDiagnosticGenericUdsNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-GENERIC-UDS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticIndicatorNeeds)
					{
						IDiagnosticIndicatorNeeds item = (IDiagnosticIndicatorNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-INDICATOR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticIoControlNeeds)
					{
						IDiagnosticIoControlNeeds item = (IDiagnosticIoControlNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticOperationCycleNeeds)
					{
						IDiagnosticOperationCycleNeeds item = (IDiagnosticOperationCycleNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-OPERATION-CYCLE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticRequestFileTransferNeeds)
					{
						IDiagnosticRequestFileTransferNeeds item = (IDiagnosticRequestFileTransferNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticResponseOnEventNeeds)
					{
						IDiagnosticResponseOnEventNeeds item = (IDiagnosticResponseOnEventNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticRoutineNeeds)
					{
						IDiagnosticRoutineNeeds item = (IDiagnosticRoutineNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticStorageConditionNeeds)
					{
						IDiagnosticStorageConditionNeeds item = (IDiagnosticStorageConditionNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-STORAGE-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticUploadDownloadNeeds)
					{
						IDiagnosticUploadDownloadNeeds item = (IDiagnosticUploadDownloadNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticValueNeeds)
					{
						IDiagnosticValueNeeds item = (IDiagnosticValueNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDiagnosticsCommunicationSecurityNeeds)
					{
						IDiagnosticsCommunicationSecurityNeeds item = (IDiagnosticsCommunicationSecurityNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDltUserNeeds)
					{
						IDltUserNeeds item = (IDltUserNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DLT-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDoIpActivationLineNeeds)
					{
						IDoIpActivationLineNeeds item = (IDoIpActivationLineNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DO-IP-ACTIVATION-LINE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDoIpGidNeeds)
					{
						IDoIpGidNeeds item = (IDoIpGidNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DO-IP-GID-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDoIpGidSynchronizationNeeds)
					{
						IDoIpGidSynchronizationNeeds item = (IDoIpGidSynchronizationNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DO-IP-GID-SYNCHRONIZATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDoIpPowerModeStatusNeeds)
					{
						IDoIpPowerModeStatusNeeds item = (IDoIpPowerModeStatusNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DO-IP-POWER-MODE-STATUS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDoIpRoutingActivationAuthenticationNeeds)
					{
						IDoIpRoutingActivationAuthenticationNeeds item = (IDoIpRoutingActivationAuthenticationNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDoIpRoutingActivationConfirmationNeeds)
					{
						IDoIpRoutingActivationConfirmationNeeds item = (IDoIpRoutingActivationConfirmationNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IDtcStatusChangeNotificationNeeds)
					{
						IDtcStatusChangeNotificationNeeds item = (IDtcStatusChangeNotificationNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IEcuStateMgrUserNeeds)
					{
						IEcuStateMgrUserNeeds item = (IEcuStateMgrUserNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("ECU-STATE-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IErrorTracerNeeds)
					{
						IErrorTracerNeeds item = (IErrorTracerNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("ERROR-TRACER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IFunctionInhibitionAvailabilityNeeds)
					{
						IFunctionInhibitionAvailabilityNeeds item = (IFunctionInhibitionAvailabilityNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("FUNCTION-INHIBITION-AVAILABILITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IFunctionInhibitionNeeds)
					{
						IFunctionInhibitionNeeds item = (IFunctionInhibitionNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("FUNCTION-INHIBITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IFurtherActionByteNeeds)
					{
						IFurtherActionByteNeeds item = (IFurtherActionByteNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("FURTHER-ACTION-BYTE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IGeneralPurposeTimerServiceNeeds)
					{
						IGeneralPurposeTimerServiceNeeds item = (IGeneralPurposeTimerServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("GENERAL-PURPOSE-TIMER-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IGlobalSupervisionNeeds)
					{
						IGlobalSupervisionNeeds item = (IGlobalSupervisionNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("GLOBAL-SUPERVISION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IHardwareTestNeeds)
					{
						IHardwareTestNeeds item = (IHardwareTestNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("HARDWARE-TEST-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IIdsMgrCustomTimestampNeeds)
					{
						IIdsMgrCustomTimestampNeeds item = (IIdsMgrCustomTimestampNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IIdsMgrNeeds)
					{
						IIdsMgrNeeds item = (IIdsMgrNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("IDS-MGR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IIndicatorStatusNeeds)
					{
						IIndicatorStatusNeeds item = (IIndicatorStatusNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("INDICATOR-STATUS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					// The element names split digits from letters with hyphens, and the reader
					// compares these exact strings, so both sides must be edited together.
					while (enumerator.Current is IJ1939DcmDm19Support)
					{
						IJ1939DcmDm19Support item = (IJ1939DcmDm19Support)enumerator.Current;
						xmlWriter.WriteStartElement("J-1939-DCM-DM-19-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IJ1939RmIncomingRequestServiceNeeds)
					{
						IJ1939RmIncomingRequestServiceNeeds item = (IJ1939RmIncomingRequestServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IJ1939RmOutgoingRequestServiceNeeds)
					{
						IJ1939RmOutgoingRequestServiceNeeds item = (IJ1939RmOutgoingRequestServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is INvBlockNeeds)
					{
						INvBlockNeeds item = (INvBlockNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("NV-BLOCK-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IObdControlServiceNeeds)
					{
						IObdControlServiceNeeds item = (IObdControlServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IObdInfoServiceNeeds)
					{
						IObdInfoServiceNeeds item = (IObdInfoServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("OBD-INFO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IObdMonitorServiceNeeds)
					{
						IObdMonitorServiceNeeds item = (IObdMonitorServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IObdPidServiceNeeds)
					{
						IObdPidServiceNeeds item = (IObdPidServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("OBD-PID-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IObdRatioDenominatorNeeds)
					{
						IObdRatioDenominatorNeeds item = (IObdRatioDenominatorNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("OBD-RATIO-DENOMINATOR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IObdRatioServiceNeeds)
					{
						IObdRatioServiceNeeds item = (IObdRatioServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("OBD-RATIO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ISecureOnBoardCommunicationNeeds)
					{
						ISecureOnBoardCommunicationNeeds item = (ISecureOnBoardCommunicationNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("SECURE-ON-BOARD-COMMUNICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ISupervisedEntityCheckpointNeeds)
					{
						ISupervisedEntityCheckpointNeeds item = (ISupervisedEntityCheckpointNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ISupervisedEntityNeeds)
					{
						ISupervisedEntityNeeds item = (ISupervisedEntityNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("SUPERVISED-ENTITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is ISyncTimeBaseMgrUserNeeds)
					{
						ISyncTimeBaseMgrUserNeeds item = (ISyncTimeBaseMgrUserNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					// The V-2-X spellings follow the same hyphenation rule as the J-1939 names
					// above and must match the strings in ReadElementsFromXml exactly.
					while (enumerator.Current is IV2XDataManagerNeeds)
					{
						IV2XDataManagerNeeds item = (IV2XDataManagerNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("V-2-X-DATA-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IV2XFacUserNeeds)
					{
						IV2XFacUserNeeds item = (IV2XFacUserNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("V-2-X-FAC-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IV2XMUserNeeds)
					{
						IV2XMUserNeeds item = (IV2XMUserNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("V-2-X-M-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IVendorSpecificServiceNeeds)
					{
						IVendorSpecificServiceNeeds item = (IVendorSpecificServiceNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("VENDOR-SPECIFIC-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}

					while (enumerator.Current is IWarningIndicatorRequestedBitNeeds)
					{
						IWarningIndicatorRequestedBitNeeds item = (IWarningIndicatorRequestedBitNeeds)enumerator.Current;
						xmlWriter.WriteStartElement("WARNING-INDICATOR-REQUESTED-BIT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasElementBeenRead = enumerator.MoveNext();
					}
				}
				// Closes the SERVICE-ITEMS wrapper once the outer loop has ended.
				xmlWriter.WriteEndElement();
			}
			// Written last, matching the position where ReadElementsFromXml looks for it.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads Autosar object's elements from XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader object</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base consumes the inherited elements first, leaving the reader on the first node
			// it did not claim.
			base.ReadElementsFromXml(xmlReader);

			// Each optional element is tested once, in writer order. An element that appears out
			// of this order is not consumed by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("TARGET-MODULE-ID", StringComparison.Ordinal) == true)
			{
				// For an empty element, no content is read and the previous identifier is kept
				// rather than reset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// Checks the node the reader now sits on, under the TARGET-MODULE-ID name,
					// before its content is read as a string.
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "TARGET-MODULE-ID");

					// Goes through the setter, so text that fails the positive-integer check is
					// reported to the validator but still stored.
					this.TargetModuleId = xmlReader.ReadContentAsString();
				}

				// Steps past the closing or empty element so the next test sees the following
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("TARGET-MODULE-REFS", StringComparison.Ordinal) == true)
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the wrapper's own end tag. Any other node goes to
					// HandleUnexpectedXmlNode with the wrapper name as context.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("BSW-MODULE-DESCRIPTION-REF-CONDITIONAL", StringComparison.Ordinal) == true)
						{
							// AddNew appends a fresh item and the item reads itself. The list is
							// never cleared here, so reading into a populated object adds to its
							// existing references.
							IXmlFormat xmlFormat = TargetModuleRefs.AddNew() as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							// Moves one node on so the loop next sees the following item or the
							// wrapper's end tag.
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName.Equals("TARGET-MODULE-REFS", StringComparison.Ordinal) == true)
							{
								break;
							}
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TARGET-MODULE-REFS");
						}
					}
				}

				// Steps past the wrapper's end tag, or past the wrapper itself when it was empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("REQUIRED-ENTRYS", StringComparison.Ordinal) == true)
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("BSW-MODULE-ENTRY-REF-CONDITIONAL", StringComparison.Ordinal) == true)
						{
							// The per-item element name is the same as under EXPECTED-CALLBACKS.
							// Being inside REQUIRED-ENTRYS is what routes the new item to this
							// list.
							IXmlFormat xmlFormat = RequiredEntrys.AddNew() as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName.Equals("REQUIRED-ENTRYS", StringComparison.Ordinal) == true)
							{
								break;
							}
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-ENTRYS");
						}
					}
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("EXPECTED-CALLBACKS", StringComparison.Ordinal) == true)
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("BSW-MODULE-ENTRY-REF-CONDITIONAL", StringComparison.Ordinal) == true)
						{
							// Appends to ExpectedCallbacks. Existing callbacks are kept, as with
							// the other lists.
							IXmlFormat xmlFormat = ExpectedCallbacks.AddNew() as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName.Equals("EXPECTED-CALLBACKS", StringComparison.Ordinal) == true)
							{
								break;
							}
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXPECTED-CALLBACKS");
						}
					}
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("SERVICE-ITEMS", StringComparison.Ordinal) == true)
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Enters the wrapper. Each child element name selects a typed AddNew method
					// that creates and appends the matching item kind, so the collection keeps
					// document order for the writer to re-emit.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("BSW-MGR-NEEDS", StringComparison.Ordinal) == true)
						{
							// The typed AddNew methods are all called with a null argument, and
							// the result is read as the XML-format interface before reading
							// begins.
							IXmlFormat xmlFormat = ServiceItems.AddNewBswMgrNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("CHARGE-MANAGER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewChargeManagerNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("COM-MGR-USER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewComMgrUserNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewCryptoCertificateKeySlotNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("CRYPTO-KEY-MANAGEMENT-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewCryptoKeyManagementNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("CRYPTO-SERVICE-JOB-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewCryptoServiceJobNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("CRYPTO-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewCryptoServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-CLEAR-CONDITION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticClearConditionNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticCommunicationManagerNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-COMPONENT-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticComponentNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-CONTROL-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticControlNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-ENABLE-CONDITION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticEnableConditionNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-EVENT-INFO-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticEventInfoNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-EVENT-MANAGER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticEventManagerNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-EVENT-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticEventNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-GENERIC-UDS-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticGenericUdsNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-INDICATOR-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticIndicatorNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-IO-CONTROL-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticIoControlNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-OPERATION-CYCLE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticOperationCycleNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticRequestFileTransferNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticResponseOnEventNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-ROUTINE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticRoutineNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-STORAGE-CONDITION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticStorageConditionNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticUploadDownloadNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-VALUE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticValueNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDiagnosticsCommunicationSecurityNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DLT-USER-NEEDS", StringComparison.Ordinal) == true)
						{
							// Follows the same pattern as every service-need branch: create and
							// append by element name, let the item read its own content, then step
							// past its end.
							IXmlFormat xmlFormat = ServiceItems.AddNewDltUserNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DO-IP-ACTIVATION-LINE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDoIpActivationLineNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DO-IP-GID-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDoIpGidNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DO-IP-GID-SYNCHRONIZATION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDoIpGidSynchronizationNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DO-IP-POWER-MODE-STATUS-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDoIpPowerModeStatusNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDoIpRoutingActivationAuthenticationNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDoIpRoutingActivationConfirmationNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewDtcStatusChangeNotificationNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("ECU-STATE-MGR-USER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewEcuStateMgrUserNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("ERROR-TRACER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewErrorTracerNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("FUNCTION-INHIBITION-AVAILABILITY-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewFunctionInhibitionAvailabilityNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("FUNCTION-INHIBITION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewFunctionInhibitionNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("FURTHER-ACTION-BYTE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewFurtherActionByteNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("GENERAL-PURPOSE-TIMER-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewGeneralPurposeTimerServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("GLOBAL-SUPERVISION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewGlobalSupervisionNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("HARDWARE-TEST-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewHardwareTestNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewIdsMgrCustomTimestampNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("IDS-MGR-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewIdsMgrNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("INDICATOR-STATUS-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewIndicatorStatusNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("J-1939-DCM-DM-19-SUPPORT", StringComparison.Ordinal) == true)
						{
							// The hyphenated J-1939 name must match the writer's string exactly,
							// or the element falls through to the unexpected-node handler.
							IXmlFormat xmlFormat = ServiceItems.AddNewJ1939DcmDm19Support(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewJ1939RmIncomingRequestServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewJ1939RmOutgoingRequestServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("NV-BLOCK-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewNvBlockNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("OBD-CONTROL-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewObdControlServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("OBD-INFO-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewObdInfoServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("OBD-MONITOR-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewObdMonitorServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("OBD-PID-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewObdPidServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("OBD-RATIO-DENOMINATOR-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewObdRatioDenominatorNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("OBD-RATIO-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewObdRatioServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("SECURE-ON-BOARD-COMMUNICATION-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewSecureOnBoardCommunicationNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("SUPERVISED-ENTITY-CHECKPOINT-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewSupervisedEntityCheckpointNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("SUPERVISED-ENTITY-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewSupervisedEntityNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("SYNC-TIME-BASE-MGR-USER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewSyncTimeBaseMgrUserNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("V-2-X-DATA-MANAGER-NEEDS", StringComparison.Ordinal) == true)
						{
							// The V-2-X element names are matched exactly as written, with the
							// same hyphenation the writer uses.
							IXmlFormat xmlFormat = ServiceItems.AddNewV2XDataManagerNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("V-2-X-FAC-USER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewV2XFacUserNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("V-2-X-M-USER-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewV2XMUserNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("VENDOR-SPECIFIC-SERVICE-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewVendorSpecificServiceNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("WARNING-INDICATOR-REQUESTED-BIT-NEEDS", StringComparison.Ordinal) == true)
						{
							IXmlFormat xmlFormat = ServiceItems.AddNewWarningIndicatorRequestedBitNeeds(null) as IXmlFormat;
							xmlFormat.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else
						{
							// The wrapper's end tag ends the dispatch loop. Anything else that
							// matched no branch is passed to the unexpected-node handler.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName.Equals("SERVICE-ITEMS", StringComparison.Ordinal) == true)
							{
								break;
							}
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-ITEMS");
						}
					}
				}

				// Steps past the SERVICE-ITEMS end tag, or past the wrapper itself when it was
				// empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("VARIATION-POINT", StringComparison.Ordinal) == true)
			{
				// CreateVariationPoint replaces any existing point and links the new one to this
				// object before its content is read.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);

				// Moves past the variation point's last node, leaving the reader after this
				// object's final element for the caller.
				xmlReader.Read();
			}
		}
	}
}
