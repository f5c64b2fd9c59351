/*
 * Holds a physical constraint made of optional lower and upper limits, a list of scale
 * constraints, maximum gradient and difference values kept as text, an optional monotony flag and
 * a unit reference. The scale-constraint list and the unit reference are created on first read, so
 * their getters never return null, while the limits stay null until set. Generic property access,
 * visitor traversal, XML writing and XML reading all handle the members in one fixed order: lower
 * limit, upper limit, scale constraints, max gradient, max diff, monotony, unit reference.
 * Base-class members are always handled before these.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PhysConstrs : AutosarObject, IPhysConstrs
	{
		/// <summary>
		/// Optional limits; null means the element is absent, and it is then skipped by the visitor
		/// and by XML output.
		/// </summary>
		private ILimit _lowerLimit;
		private ILimit _upperLimit;
		private IScaleConstrCollection _scaleConstrs;
		/// <summary>
		/// Numeric values are kept as the raw text and written back verbatim; null means absent.
		/// </summary>
		private string _maxGradient;
		private string _maxDiff;
		/// <summary>
		/// Only meaningful while _hasMonotony is true; clearing the flag leaves the old value here.
		/// </summary>
		private MonotonyEnum _monotony;
		private bool _hasMonotony;
		private IUnitObjectRef _unitRef;
		/// <summary>
		/// Built once on first access and then shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public PhysConstrs()
		{
		}
		public PhysConstrs(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// The setter makes this object the parent of a non-null limit; null simply detaches the
		/// reference.
		/// </summary>
		public ILimit LowerLimit
		{
			get
			{
				return this._lowerLimit;
			}
			set
			{
				this._lowerLimit = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public ILimit UpperLimit
		{
			get
			{
				return this._upperLimit;
			}
			set
			{
				this._upperLimit = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Created on first read, so callers can add items without a null check.
		/// </summary>
		public IScaleConstrCollection ScaleConstrs
		{
			get
			{
				if (this._scaleConstrs == null)
				{
					this._scaleConstrs = new ScaleConstrCollection(this);
				}
				return this._scaleConstrs;
			}
		}
		public string MaxGradient
		{
			get
			{
				return this._maxGradient;
			}
			set
			{
				// An invalid value is only reported to the validator; it is still stored below.
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxGradient", value, null));
				}
				this._maxGradient = value;
			}
		}
		public string MaxDiff
		{
			get
			{
				return this._maxDiff;
			}
			set
			{
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxDiff", value, null));
				}
				this._maxDiff = value;
			}
		}
		/// <summary>
		/// The getter throws until a value has been assigned, so check HasMonotony first; the
		/// setter marks the value as present.
		/// </summary>
		public MonotonyEnum Monotony
		{
			get
			{
				if (!this.HasMonotony)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'PhysConstrs.Monotony' failed. A value must be assigned first.");
				}
				return this._monotony;
			}
			set
			{
				this._monotony = value;
				this.HasMonotony = true;
			}
		}
		/// <summary>
		/// Setting this to false hides the value without resetting it; setting it to true directly
		/// makes the previous value visible again.
		/// </summary>
		public bool HasMonotony
		{
			get
			{
				return this._hasMonotony;
			}
			set
			{
				this._hasMonotony = value;
			}
		}
		/// <summary>
		/// Created on first read and never replaced; the reference is edited in place, and
		/// SetPropertyValue refuses to assign it.
		/// </summary>
		public IUnitObjectRef UnitRef
		{
			get
			{
				if (this._unitRef == null)
				{
					this._unitRef = new UnitObjectRef(this);
				}
				return this._unitRef;
			}
		}
		/// <summary>
		/// Short-name lookup searches only the scale constraints; the limits and the unit reference
		/// cannot be reached by name here.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				return this.ScaleConstrs[shortName];
			}
		}
		/// <summary>
		/// Replaces any existing limit with a new one from the factory, and the property setter
		/// parents it.
		/// </summary>
		public ILimit CreateLowerLimit()
		{
			this.LowerLimit = V4xxMain.Factory.CreateLimit();
			return this.LowerLimit;
		}
		public ILimit CreateUpperLimit()
		{
			this.UpperLimit = V4xxMain.Factory.CreateLimit();
			return this.UpperLimit;
		}
		/// <summary>
		/// A deleted object is skipped together with its whole subtree. The level is raised before
		/// the children are checked, so MaxLevel limits depth: with CurrentLevel 0 on entry and
		/// MaxLevel 0, the level becomes 1 and no child is visited. The decrement at the end
		/// restores the level for siblings.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit<PhysConstrs>(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LowerLimit != null)
			{
				this.LowerLimit.AcceptVisitor(visitor, "LowerLimit");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.UpperLimit != null)
			{
				this.UpperLimit.AcceptVisitor(visitor, "UpperLimit");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ScaleConstrs.Count > 0)
			{
				this.ScaleConstrs.AcceptVisitor(visitor, "ScaleConstrs");
			}
			// The getter creates the reference on demand, so in practice it is always visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.UnitRef != null)
			{
				this.UnitRef.AcceptVisitor(visitor, "UnitRef");
			}
			visitor.CurrentLevel--;
		}
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (PhysConstrs._typeDescriptor == null)
				{
					// The property descriptors are taken from the interface helper in the same
					// order used for XML.
					PhysConstrs._typeDescriptor = new TypeDescriptor(typeof(PhysConstrs))
					{
						XsdName = "PHYS-CONSTRS",
						QualifiedName = "PhysConstrs",
						Description = "This meta-class represents the ability to express physical constraints. Therefore it has (in opposite to InternalConstrs) a reference to a Unit.",
						BaseTypeDescriptor = AutosarObject.TypeDescriptor,
						LifeCycleStatus = "valid"
					};
					PhysConstrs._typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysConstrsHelper.TypeDescriptor);
					PhysConstrs._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					PhysConstrs._typeDescriptor.PropertyDescriptors.Add(IPhysConstrsHelper.TypeDescriptor.PropertyDescriptors["LowerLimit"]);
					PhysConstrs._typeDescriptor.PropertyDescriptors.Add(IPhysConstrsHelper.TypeDescriptor.PropertyDescriptors["UpperLimit"]);
					PhysConstrs._typeDescriptor.PropertyDescriptors.Add(IPhysConstrsHelper.TypeDescriptor.PropertyDescriptors["ScaleConstrs"]);
					PhysConstrs._typeDescriptor.PropertyDescriptors.Add(IPhysConstrsHelper.TypeDescriptor.PropertyDescriptors["MaxGradient"]);
					PhysConstrs._typeDescriptor.PropertyDescriptors.Add(IPhysConstrsHelper.TypeDescriptor.PropertyDescriptors["MaxDiff"]);
					PhysConstrs._typeDescriptor.PropertyDescriptors.Add(IPhysConstrsHelper.TypeDescriptor.PropertyDescriptors["Monotony"]);
					PhysConstrs._typeDescriptor.PropertyDescriptors.Add(IPhysConstrsHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
				}
				return PhysConstrs._typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return PhysConstrs.TypeDescriptor;
		}
		/// <summary>
		/// Base-class properties take precedence; an unknown name returns null with found set to
		/// false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "LowerLimit")
			{
				found = true;
				return this.LowerLimit;
			}
			if (propertyName == "UpperLimit")
			{
				found = true;
				return this.UpperLimit;
			}
			if (propertyName == "ScaleConstrs")
			{
				found = true;
				return this.ScaleConstrs;
			}
			if (propertyName == "MaxGradient")
			{
				found = true;
				return this.MaxGradient;
			}
			if (propertyName == "MaxDiff")
			{
				found = true;
				return this.MaxDiff;
			}
			if (propertyName == "Monotony")
			{
				found = true;
				// Returns null when monotony is unset, so the getter's exception never escapes
				// through this path.
				if (this.HasMonotony)
				{
					return this.Monotony;
				}
				return null;
			}
			if (propertyName == "UnitRef")
			{
				found = true;
				return this.UnitRef;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Returns false for an unknown name so a caller or subclass can handle it elsewhere.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "LowerLimit")
			{
				this.LowerLimit = (value as ILimit);
				return true;
			}
			if (propertyName == "UpperLimit")
			{
				this.UpperLimit = (value as ILimit);
				return true;
			}
			if (propertyName == "ScaleConstrs")
			{
				// The whole list is replaced: existing items are cleared before each new item is
				// added.
				this.ScaleConstrs.Clear();
				foreach (IScaleConstr current in (value as IEnumerable<IScaleConstr>))
				{
					this.ScaleConstrs.Add(current);
				}
				return true;
			}
			if (propertyName == "MaxGradient")
			{
				this.MaxGradient = (value as string);
				return true;
			}
			if (propertyName == "MaxDiff")
			{
				this.MaxDiff = (value as string);
				return true;
			}
			if (propertyName == "Monotony")
			{
				// Null clears the monotony flag instead of storing a value.
				if (value == null)
				{
					this.HasMonotony = false;
					return true;
				}
				this.Monotony = (MonotonyEnum)value;
				return true;
			}
			if (propertyName == "UnitRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'PhysConstrs.UnitRef' is readonly.");
			}
			return false;
		}
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child first deletes its own children and is marked deleted before being
			// detached here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument no branch returns early, so both limits are cleared and the
			// scale-constraint list is then told to delete everything. A non-null object that is
			// neither limit falls through to the list check and throws if the list does not
			// contain it.
			if (objectToBeDeleted == null || this.LowerLimit == objectToBeDeleted)
			{
				this.LowerLimit = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.UpperLimit == objectToBeDeleted)
			{
				this.UpperLimit = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ScaleConstrs.Contains(objectToBeDeleted as IScaleConstr))
			{
				this.ScaleConstrs.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Base elements are written first, then these in the order ReadElementsFromXml expects;
		/// absent optional values produce no element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.LowerLimit != null)
			{
				xmlWriter.WriteStartElement("LOWER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
				this.LowerLimit.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.UpperLimit != null)
			{
				xmlWriter.WriteStartElement("UPPER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
				this.UpperLimit.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ScaleConstrs.Count > 0)
			{
				xmlWriter.WriteStartElement("SCALE-CONSTRS", XmlFormatHelpers.ArNamespaceUrl);
				using (IEnumerator<IScaleConstr> enumerator = this.ScaleConstrs.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						ScaleConstr scaleConstr = (ScaleConstr)enumerator.Current;
						xmlWriter.WriteStartElement("SCALE-CONSTR", XmlFormatHelpers.ArNamespaceUrl);
						scaleConstr.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// The fields are tested only for null, so an empty string still writes an empty
			// element.
			if (this._maxGradient != null)
			{
				xmlWriter.WriteStartElement("MAX-GRADIENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxGradient);
				xmlWriter.WriteEndElement();
			}
			if (this._maxDiff != null)
			{
				xmlWriter.WriteStartElement("MAX-DIFF", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxDiff);
				xmlWriter.WriteEndElement();
			}
			if (this.HasMonotony)
			{
				xmlWriter.WriteStartElement("MONOTONY", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens, e.g. a member A_B is written as
				// "A-B"; the reader reverses this.
				xmlWriter.WriteString(this.Monotony.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// The reference object always exists, so it is written only when it has a non-empty
			// target path.
			if (this.UnitRef != null && !string.IsNullOrEmpty(this.UnitRef.TargetPath))
			{
				xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.UnitRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Each element is read at most once and only in this fixed order; an element that appears
		/// out of order is not consumed here. After each element, Read steps past its end tag so
		/// the next check sees the following sibling.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-LIMIT")
			{
				// CreateLowerLimit already assigns the property; the new limit then parses its own
				// element.
				this.LowerLimit = this.CreateLowerLimit();
				this.LowerLimit.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-LIMIT")
			{
				this.UpperLimit = this.CreateUpperLimit();
				this.UpperLimit.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCALE-CONSTRS")
			{
				// An empty SCALE-CONSTRS element has no separate end tag, so only the final Read
				// is needed to step past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only at the closing SCALE-CONSTRS tag; any other node is
					// passed to HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCALE-CONSTR")
						{
							this.ScaleConstrs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SCALE-CONSTRS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SCALE-CONSTRS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-GRADIENT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-GRADIENT");
					// ReadContentAsString consumes the text and leaves the reader on the end tag,
					// which the following Read passes.
					this.MaxGradient = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DIFF")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DIFF");
					this.MaxDiff = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MONOTONY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MONOTONY");
					MonotonyEnum monotony;
					// Hyphens are turned back into underscores to match the enum names; if parsing
					// fails, Monotony is left unchanged.
					if (XmlFormatUtilities.TryParseEnum<MonotonyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out monotony, this, "Monotony"))
					{
						this.Monotony = monotony;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
			{
				// Reads into the reference object that the getter created on demand.
				this.UnitRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
