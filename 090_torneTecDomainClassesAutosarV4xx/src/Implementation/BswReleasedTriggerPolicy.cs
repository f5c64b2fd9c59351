/*
 * Models an AUTOSAR BSW released-trigger policy with three properties: a string flag checked
 * against boolean facets, a trigger reference created on first use, and an optional variation
 * point that it parents. Generic code reaches these properties by name through GetPropertyValue
 * and SetPropertyValue, and visitors walk them down to a depth limit. XML is written and read in
 * the fixed element order ENABLE-TAKE-ADDRESS, RELEASED-TRIGGER-REF, VARIATION-POINT. A static
 * type descriptor, built on first access, lists the realized interfaces and properties. The
 * companion collection makes itself the parent of each item it adds or inserts, and it searches
 * items by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A BswReleasedTriggerPolicy implementation.
	/// </summary>
	public class BswReleasedTriggerPolicy : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject , IBswApiOptions , IBswReleasedTriggerPolicy , IHasVariationPoint
	{
		/// <summary>
		/// Null means the flag was never set, and WriteElementsAsXml then leaves out
		/// ENABLE-TAKE-ADDRESS.
		/// </summary>
		private string _enableTakeAddress;
		/// <summary>
		/// Filled lazily by the ReleasedTriggerRef getter; no setter exists, which is why
		/// SetPropertyValue rejects this name.
		/// </summary>
		private ITriggerObjectRef _releasedTriggerRef;
		private IVariationPoint _variationPoint;
		#region Constructors
		public BswReleasedTriggerPolicy()
			: base()
		{
		}
		public BswReleasedTriggerPolicy(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion
		/// <summary>
		/// <para>Accessor for role <i>EnableTakeAddress</i></para>
		/// <para>This property allows the BSW-Scheduler to choose accordingly if the OS supports the TakeAddress function.</para>
		/// </summary>
		public string EnableTakeAddress
		{
			get
			{
				return _enableTakeAddress;
			}
			set
			{
				// A value that fails the check is reported to the validator but is still stored
				// below, so the set is never refused. Without a referrable ancestor the ?. yields
				// null, and the reported path is just "/.../".
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress", value));
				}
				_enableTakeAddress = value;
			}
		}
		/// <summary>
		/// <para>Accessor for role <i>ReleasedTriggerRef</i></para>
		/// <para>Reference to the trigger for which the OsPolicy should be used.
		/// ARRule: if a BswModuleDescription uses this policy in its BswSchedulingInfo and the BswModuleDescription schedules this trigger then a corresponding BswSchedulingInfo/Trigger shall be generated to this trigger.</para>
		/// </summary>
		public ITriggerObjectRef ReleasedTriggerRef
		{
			get
			{
				// Because of this lazy creation the getter never returns null, so the later null
				// checks on it always pass and serialization depends on TargetPath instead.
				if (_releasedTriggerRef == null)
				{
					_releasedTriggerRef = new TriggerObjectRef(this);
				}
				return _releasedTriggerRef;
			}
		}
		/// <summary>
		/// Accessor for instance composition VariationPoint
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field and leaves the old variation point's
				// ParentElement as it was.
				if (value != null)
				{
					value.ParentElement = this ;
				}
			}
		}
		/// <summary>
		/// Short names are resolved only through the variation point; without one the lookup
		/// returns null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (VariationPoint != null)
				{
					return VariationPoint[shortName];
				}
				return null;
			}
		}
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point, and the property setter makes this object its
			// parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint(); 
			return VariationPoint;
		}
		/// <summary>
		/// AcceptVisitor for IVisitor support
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper, and the decrement at the end restores the
			// level for the caller's siblings. For example, with CurrentLevel 0 and MaxLevel 0,
			// the level becomes 1 here and both children are skipped.
			++visitor.CurrentLevel;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ReleasedTriggerRef != null)
				{
					ReleasedTriggerRef.AcceptVisitor(visitor, "ReleasedTriggerRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			--visitor.CurrentLevel;
		}
		/// <summary>
		/// Type descriptor for BswReleasedTriggerPolicy
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and then shared by every instance through the static field.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BswReleasedTriggerPolicy));
					_typeDescriptor.XsdName = "BSW-RELEASED-TRIGGER-POLICY";
					_typeDescriptor.QualifiedName = "BswReleasedTriggerPolicy";
					_typeDescriptor.Description = "The Trigger for which the BSW Scheduler using this policy.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswReleasedTriggerPolicyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors come from the interface helpers by name, so these names
					// must match the helper entries exactly.
					_typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswReleasedTriggerPolicyHelper.TypeDescriptor.PropertyDescriptors["ReleasedTriggerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;
			// Base-class properties take precedence, and the names below are checked only when the
			// base did not find the property.
			result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			else if (propertyName == "EnableTakeAddress")
			{
				found = true;
				return EnableTakeAddress;
			}
			else if (propertyName == "ReleasedTriggerRef")
			{
				found = true;
				return ReleasedTriggerRef;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "EnableTakeAddress")
			{
				// A value that is not a string becomes null through the as cast, which clears the
				// flag and is not a type error.
				EnableTakeAddress = value as string;
				return true;
			}
			else if (propertyName == "ReleasedTriggerRef")
			{
				// The reference object itself cannot be replaced; callers change its target
				// through the object that ReleasedTriggerRef returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property \'BswReleasedTriggerPolicy.ReleasedTriggerRef\' is readonly.");
			}
			else if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}
		#region IDeletionAware Members
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null to the child first cascades deletion into its own children before
				// the child is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument simply clears the variation point without flagging anything as
			// deleted.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region Serialization Support
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (_enableTakeAddress != null)
			{
				xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EnableTakeAddress);
				xmlWriter.WriteEndElement();
			}
			// A reference whose TargetPath is empty is omitted, so an unset reference produces no
			// element.
			if (ReleasedTriggerRef != null && !string.IsNullOrEmpty(ReleasedTriggerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RELEASED-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ReleasedTriggerRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// After the base read, the reader must sit on the next child element; elements are
			// matched only in this order, and any that does not match is left unconsumed for the
			// caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
			{
				// An empty element leaves the previous value in place, and the Read below still
				// steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
					// The value goes through the property setter, so a non-boolean text triggers a
					// validator message.
					EnableTakeAddress = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, so the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELEASED-TRIGGER-REF")
			{
				((IXmlFormat)ReleasedTriggerRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same new object a second time.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
	/// <summary>
	/// A typed AutosarObjectCollection that can contain IBswReleasedTriggerPolicyImpls
	/// </summary>
	public class BswReleasedTriggerPolicyCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IBswReleasedTriggerPolicy> , IBswReleasedTriggerPolicyCollection
	{
		#region Constructors
		public BswReleasedTriggerPolicyCollection()
			: base()
		{
		}
		public BswReleasedTriggerPolicyCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion
		/// <summary>
		/// Returns the item with the given short name, returns null if not found.
		/// </summary>
		/// <param name="shortName">The shortName of the searched item.</param>
		/// <returns></returns>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Items are searched in list order, and the first item whose variation point
				// resolves the name wins.
				foreach (IBswReleasedTriggerPolicy item in (List<IBswReleasedTriggerPolicy>)this)
				{
					IAutosarReferrableObject result = item[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Add an item to the collection
		/// </summary>
		/// <param name="item">The new item</param>
		public new void Add(IBswReleasedTriggerPolicy item)
		{
			((List<IBswReleasedTriggerPolicy>)this).Add(item);
			// The parent is set to the collection itself, not to the object that owns the
			// collection.
			item.ParentElement = this ;
		}
		/// <summary>
		/// Add a new item to the collection
		/// </summary>
		public IBswReleasedTriggerPolicy AddNew()
		{
			// AddNew goes through Add, so a factory-made item gets its parent just like one added
			// directly.
			IBswReleasedTriggerPolicy newItem = V4xxMain.Factory.CreateBswReleasedTriggerPolicy();
			Add(newItem);
			return newItem;
		}
		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The new item</param>
		public new void Insert(int index, IBswReleasedTriggerPolicy item)
		{
			((List<IBswReleasedTriggerPolicy>)this).Insert(index, item);
			// As with Add, the item is inserted first and then parented, so List's index range
			// check in Insert runs before the parent is assigned.
			item.ParentElement = this ;
		}
	}
}
