/*
 * Holds one computation-method element of an AUTOSAR model. Its children are a display format, a
 * unit reference, a variation point, blueprint policies and two ICompu conversions, one from
 * internal to physical values and one back. The setters for single child objects make this element
 * their ParentElement. The short-name indexer, the visitor walk, DeleteChild and the name-based
 * property accessors all reach these same children. WriteElementsAsXml and ReadElementsFromXml
 * each handle the base class's elements first and then this class's elements in one fixed order,
 * so the two methods must keep that order in step. Type metadata is built on first use into one
 * static descriptor shared by all instances.
 */
#pragma warning disable

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CompuMethod :AutosarIdentifiableObject, ICompuMethod
	{

	#region Private declarations

		/// <summary>
		/// Single optional child. The property setter makes this element its parent, and
		/// DeleteChild, the visitor and XML output all skip it while it is null.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until the BlueprintPolicys getter first runs. Any read of that property,
		/// including Count checks in the visitor and XML writer, creates an empty collection owned
		/// by this element.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private string _displayFormat;
		/// <summary>
		/// Created on first read of UnitRef and never set back to null, so code that goes through
		/// the property never sees null.
		/// </summary>
		private IUnitObjectRef _unitRef;
		/// <summary>
		/// Converts internal values to physical ones. The interface is shared with
		/// _compuPhysToInternal, and the setter and DeleteChild tell the two apart only by which
		/// field holds the object.
		/// </summary>
		private ICompu _compuInternalToPhys;
		private ICompu _compuPhysToInternal;

		/// <summary>
		/// Static, so one descriptor serves every CompuMethod instance once the TypeDescriptor
		/// getter has filled it.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

	#endregion // Private declarations


	#region Constructors

		public CompuMethod()
			: base()
		{
		}

		/// <summary>
		/// Hands the parent to the base class; this class stores nothing of its own here.
		/// </summary>
		public CompuMethod(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public CompuMethod(string shortName)
			: base(shortName)
		{
		}

	#endregion // Constructors


	#region ICompuMethod Members

		/// <summary>
		/// Gets or sets the IVariationPoint value of the VariationPoint.
		/// See class description [1..1].
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The field is stored before ParentElement is set. Assigning null only empties the
				// slot and touches no object's parent link.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// A choice between different blueprint policies.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy creation lets the getter return an empty collection instead of null, so
				// callers can Add or Count without a null check.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new torneTec.DomainClasses.Autosar.V4xx.Implementation.AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// Gets or sets the String value of the ShortNamePattern.
		/// See class description [0..1].
		/// </summary>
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

		/// <summary>
		/// Gets or sets the String value of the DisplayFormat.
		/// See class description [0..1].
		/// </summary>
		public string DisplayFormat
		{
			get
			{
				return _displayFormat;
			}
			set
			{
				// A value that fails the facet check is still stored below. The check only submits
				// a pattern-constraint message to the shared validator, naming this element's path
				// and the property. The same path runs when XML is loaded, because
				// ReadElementsFromXml assigns through this setter.
				if (!DomainClassHelpers.CheckDisplayFormatStringFacets(value))
				{
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DisplayFormat", value));
				}
				_displayFormat = value;
			}
		}

		/// <summary>
		/// Gets IUnitObjectRef object of the UnitRef.
		/// See class description [0..1].
		/// </summary>
		public IUnitObjectRef UnitRef
		{
			get
			{
				// The reference has no setter. Its target is changed on the object returned here,
				// for example by ReadFromXml while loading.
				if (_unitRef == null)
				{
					_unitRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.UnitObjectRef(this);
				}
				return _unitRef;
			}
		}

		/// <summary>
		/// Gets or sets the ICompu value of the CompuInternalToPhys.
		/// See class description [1..1].
		/// </summary>
		public ICompu CompuInternalToPhys
		{
			get
			{
				return _compuInternalToPhys;
			}
			set
			{
				// Works like the VariationPoint setter. A new conversion becomes a child of this
				// element, so its later lookups and deletions go back through this object.
				_compuInternalToPhys = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ICompu value of the CompuPhysToInternal.
		/// See class description [0..1].
		/// </summary>
		public ICompu CompuPhysToInternal
		{
			get
			{
				return _compuPhysToInternal;
			}
			set
			{
				_compuPhysToInternal = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Returns the child object of the given short name.
		/// The short name must be a valid child name of this object.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches the children in a fixed order: Desc, AdminData, Introduction,
				// Annotations, VariationPoint, BlueprintPolicys, CompuInternalToPhys,
				// CompuPhysToInternal. The first non-null hit wins. If two children could resolve
				// the same short name, the earlier one in this order is returned. Only these
				// children are searched, and null comes back when none matches.
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject retObject;
				if (this.Desc != null)
				{
					retObject = this.Desc[shortName];
					if (retObject != null)
					{
						return retObject;
					}
				}

				if (this.AdminData != null)
				{
					retObject = this.AdminData[shortName];
					if (retObject != null)
					{
						return retObject;
					}
				}

				if (this.Introduction != null)
				{
					retObject = this.Introduction[shortName];
					if (retObject != null)
					{
						return retObject;
					}
				}

				retObject = this.Annotations[shortName];
				if (retObject != null)
				{
					return retObject;
				}

				if (this.VariationPoint != null)
				{
					retObject = this.VariationPoint[shortName];
					if (retObject != null)
					{
						return retObject;
					}
				}

				// No null check is needed here because the getter creates the collection on
				// demand. As a side effect, an indexer call can create an empty BlueprintPolicys
				// collection.
				retObject = this.BlueprintPolicys[shortName];
				if (retObject != null)
				{
					return retObject;
				}

				if (this.CompuInternalToPhys != null)
				{
					retObject = this.CompuInternalToPhys[shortName];
					if (retObject != null)
					{
						return retObject;
					}
				}

				if (this.CompuPhysToInternal != null)
				{
					retObject = this.CompuPhysToInternal[shortName];
					if (retObject != null)
					{
						return retObject;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Creates an object of type IVariationPoint and assigns it to the VariationPoint property.
		/// </summary>
		/// <returns>The new IVariationPoint object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// The factory object passes through the property setter, so it is parented to this
			// element and replaces any earlier variation point. The getter then returns that same
			// object.
			this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Creates an object of type ICompu and assigns it to the CompuInternalToPhys property.
		/// </summary>
		/// <returns>The new ICompu object.</returns>
		public ICompu CreateCompuInternalToPhys()
		{
			// Replaces any existing internal-to-physical conversion with a fresh factory-made
			// ICompu parented to this element. ReadElementsFromXml calls this before filling the
			// object from XML.
			this.CompuInternalToPhys = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateCompu();
			return this.CompuInternalToPhys;
		}

		/// <summary>
		/// Creates an object of type ICompu and assigns it to the CompuPhysToInternal property.
		/// </summary>
		/// <returns>The new ICompu object.</returns>
		public ICompu CreateCompuPhysToInternal()
		{
			this.CompuPhysToInternal = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateCompu();
			return this.CompuPhysToInternal;
		}
	#endregion

		/// <summary>
		/// Accept the visit of a visitor
		/// </summary>
		/// <param name="visitor">visiting visitor</param>
		/// <param name="role">role of the context where the visitor visits the object</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// A deleted element returns before Visit and before the level change, so neither it
			// nor its children are reported and the visitor's level stays unchanged.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level rises only after this element itself is visited. Each child below is
			// visited only while CurrentLevel <= MaxLevel. For example, with CurrentLevel 0 and
			// MaxLevel 0, the visitor sees this element, the level becomes 1, and no child is
			// visited.
			visitor.CurrentLevel++;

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

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}

			// The UnitRef getter creates the reference if needed, so this null test always passes.
			// Whether a unit reference is visited depends only on the level limit.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.UnitRef != null)
			{
				this.UnitRef.AcceptVisitor(visitor, "UnitRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.CompuInternalToPhys != null)
			{
				this.CompuInternalToPhys.AcceptVisitor(visitor, "CompuInternalToPhys");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.CompuPhysToInternal != null)
			{
				this.CompuPhysToInternal.AcceptVisitor(visitor, "CompuPhysToInternal");
			}
			// Restores the level raised above, so siblings visited next by the caller see the
			// depth they had before this element.
			visitor.CurrentLevel--;
		}

	#region Type descriptor and meta data

		/// <summary>
		/// Gets the description of type CompuMethod.
		/// </summary>
		public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and cached. Later calls return the same
				// object, and its base and interface descriptors are read from other static
				// properties at that moment.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.CompuMethod));
					_typeDescriptor.XsdName = "COMPU-METHOD";
					_typeDescriptor.QualifiedName = "CompuMethod";
					_typeDescriptor.Description = "This meta-class represents the ability to express the relationship between a physical value and the mathematical representation. Note that this is still independent of the technical implementation in data types. It only specifies the formula how the internal value corresponds to its physical pendant.";
					_typeDescriptor.RecommendedPackage = "CompuMethods";
					// Links to the base class descriptor. Inherited properties can therefore be
					// found there, and only the properties this class adds are listed below.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuMethodHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helper descriptors that
					// define them rather than created anew. The names used as keys must match
					// entries in those helpers.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuMethodHelper.TypeDescriptor.PropertyDescriptors["DisplayFormat"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuMethodHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuMethodHelper.TypeDescriptor.PropertyDescriptors["CompuInternalToPhys"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuMethodHelper.TypeDescriptor.PropertyDescriptors["CompuPhysToInternal"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the description of the current class.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			// Being an override, it returns this class's descriptor even when called through a
			// base-class reference, unlike the static TypeDescriptor, which is chosen by the
			// declared type.
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the given property. For object references, the referenced target must exist.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found"><c>true</c> if the property is found in this class.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first. A name that the base resolves never reaches the
			// checks below, so base properties win over any same-named ones here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			else if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return this.BlueprintPolicys;
			}
			else if (propertyName == "ShortNamePattern")
			{
				found = true;
				return this.ShortNamePattern;
			}
			else if (propertyName == "DisplayFormat")
			{
				found = true;
				return this.DisplayFormat;
			}
			else if (propertyName == "UnitRef")
			{
				found = true;
				// Returns the lazily created reference object, never null, even if no target has
				// been set.
				return this.UnitRef;
			}
			else if (propertyName == "CompuInternalToPhys")
			{
				found = true;
				return this.CompuInternalToPhys;
			}
			else if (propertyName == "CompuPhysToInternal")
			{
				found = true;
				return this.CompuPhysToInternal;
			}
			else
			{
				// Reports to the caller that neither the base class nor this class knows the name.
				found = false;
				return null;
			}
		}

		/// <summary>
		/// Sets the value of the given property.
		/// For object references, it is checked if the referenced target exits.
		/// If it does not exist, the value will not be set and false is returned.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value to be set.</param>
		/// <returns><c>True</c> if the property could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first, as in GetPropertyValue. The method returns false
			// only when no class in the chain knows the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "VariationPoint")
			{
				// The 'as' cast turns a value of the wrong type into null, which clears the slot
				// while still returning true. Passing a string for "VariationPoint" therefore
				// removes the variation point.
				this.VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
				return true;
			}
			else if (propertyName == "BlueprintPolicys")
			{
				// Replaces the whole contents. Existing policies are removed, then each item of
				// the given sequence is added in order.
				this.BlueprintPolicys.Clear();
				foreach (torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy item in (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy>))
				{
					this.BlueprintPolicys.Add(item);
				}
				return true;
			}
			else if (propertyName == "ShortNamePattern")
			{
				this.ShortNamePattern = value as string;
				return true;
			}
			else if (propertyName == "DisplayFormat")
			{
				this.DisplayFormat = value as string;
				return true;
			}
			else if (propertyName == "UnitRef")
			{
				// The unit reference can only be changed through the object returned by UnitRef,
				// so this name-based setter throws instead of returning false.
				throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'CompuMethod.UnitRef' is readonly.");
			}
			else if (propertyName == "CompuInternalToPhys")
			{
				this.CompuInternalToPhys = value as torneTec.DomainClasses.Autosar.V4xx.ICompu;
				return true;
			}
			else if (propertyName == "CompuPhysToInternal")
			{
				this.CompuPhysToInternal = value as torneTec.DomainClasses.Autosar.V4xx.ICompu;
				return true;
			}
			// Reached only for names unknown here and in the base class.
			return false;
		}

	#endregion


		/// <summary>
		/// Delete the given child of this element or from the base element the delete call was propagated, if exists.
		/// If the given child could not be deleted, an exception is thrown.
		/// </summary>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// The target first has its own children cleared by a recursive DeleteChild(null) call
			// and is then marked deleted. These effects have already happened by the time the
			// matching slot is found, or the exception below is thrown.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment)))
			{
				// The collection's DeleteChild is given the object as-is. In null mode it receives
				// null, as every other branch does.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted)))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted)))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted)))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted)))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)))
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || this.BlueprintPolicys.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy)))
			{
				this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || (this.CompuInternalToPhys == objectToBeDeleted)))
			{
				// For example, deleting the object held here: the recursive clear and IsDeleted
				// run first, the earlier tests fail, this branch empties the slot, and the method
				// returns.
				this.CompuInternalToPhys = null;
				if (objectToBeDeleted != null) return;
			}

			if (((objectToBeDeleted == null) || (this.CompuPhysToInternal == objectToBeDeleted)))
			{
				this.CompuPhysToInternal = null;
				return;
			}
			// UnitRef has no branch above, so passing the unit reference also ends here.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

	#region Xml reading and writing

		/// <summary>
		/// Write the childs of this object as XML.
		/// </summary>
		/// <param name="xmlWriter">Already opened Xml writer.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base elements must come first, because ReadElementsFromXml reads them first and
			// then expects this class's elements in exactly the order written below.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Count reads through the lazy getter. The wrapper element is written only when there
			// is at least one policy, so no empty BLUEPRINT-POLICYS tag is produced.
			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				using (System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy> enumator = this.BlueprintPolicys.GetEnumerator())
				{
					// Each pass of the outer loop writes one run of lists, then one run of
					// not-modifiable policies, then one run of single policies. It repeats while
					// items remain, so the original order is kept. For example, [Single, List]:
					// the first pass skips both leading loops and writes Single, then MoveNext
					// lands on List. The second pass writes List, MoveNext returns false, and the
					// loop ends.
					bool readData = enumator.MoveNext();
					while (readData)
					{
						// Cleared so that only a successful MoveNext inside one of the inner loops
						// keeps the outer loop going.
						readData = false;
						while (enumator.Current is torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)
						{
							torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList obj = (torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)enumator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							readData = enumator.MoveNext();
						}
						while (enumator.Current is torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)
						{
							torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable obj = (torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)enumator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							readData = enumator.MoveNext();
						}
						while (enumator.Current is torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)
						{
							torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle obj = (torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)enumator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							readData = enumator.MoveNext();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}

			// The backing field is tested, not a value check, so an empty string still produces an
			// empty SHORT-NAME-PATTERN element, and only null omits it.
			if (this._shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			if (this._displayFormat != null)
			{
				xmlWriter.WriteStartElement("DISPLAY-FORMAT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DisplayFormat);
				xmlWriter.WriteEndElement();
			}

			// UnitRef is never null here because the getter creates it. The TargetPath test is
			// what decides: a reference with no target path is left out of the output.
			if ((this.UnitRef != null) && (!string.IsNullOrEmpty(this.UnitRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("UNIT-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				this.UnitRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.CompuInternalToPhys != null)
			{
				xmlWriter.WriteStartElement("COMPU-INTERNAL-TO-PHYS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				this.CompuInternalToPhys.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.CompuPhysToInternal != null)
			{
				xmlWriter.WriteStartElement("COMPU-PHYS-TO-INTERNAL", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				this.CompuPhysToInternal.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Read the childs of this object from XML.
		/// </summary>
		/// <param name="xmlReader">Xml reader.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// After the base class returns, the reader is expected on the next child element. Each
			// check below runs once in the same order the writer uses. An element appearing out of
			// that order is not matched here and stays for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property. Assigning its return value
				// again changes nothing, and the new object is then filled from the current
				// element.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Moves past the variation point element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty <BLUEPRINT-POLICYS/> has no end tag to wait for, so the loop is skipped
				// and the single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Dispatches on each child element name and appends a matching new policy
					// object before filling it. The loop stops at the closing BLUEPRINT-POLICYS
					// tag, and any other node goes to HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// Moves past the closing tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// Reached only for a non-empty element. An empty SHORT-NAME-PATTERN leaves the
					// property unchanged, which is null unless it was set before.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DISPLAY-FORMAT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISPLAY-FORMAT");
					// Goes through the DisplayFormat setter, so a loaded value that fails the
					// facet check is still stored and also reported to the validator.
					this.DisplayFormat = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
			{
				// Fills the reference object that the getter returns, creating it if needed. No
				// new reference is assigned, because UnitRef has no setter.
				this.UnitRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPU-INTERNAL-TO-PHYS")
			{
				// A fresh conversion object replaces any previous one, so reading into an element
				// that already held a conversion discards the old object.
				this.CompuInternalToPhys = this.CreateCompuInternalToPhys();
				this.CompuInternalToPhys.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPU-PHYS-TO-INTERNAL")
			{
				this.CompuPhysToInternal = this.CreateCompuPhysToInternal();
				this.CompuPhysToInternal.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

	#endregion // Xml reading and writing
	}

} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
