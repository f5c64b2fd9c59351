/*
 * Models an argument of an operation as a tree element that owns child objects, keeps two optional
 * enum values with explicit "has" flags, and reads and writes itself as XML. Short-name lookup,
 * visitor traversal, deletion and XML output all handle the children in one fixed order: the
 * inherited descriptive parts, then sw data def props, type reference, type blueprints and
 * variation point. Reading expects child elements in the order writing produces them, because each
 * element is checked once and skipped when the current node does not match. The type reference and
 * the blueprint collection are created on first access, so their getters never return null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class ArgumentDataPrototype : AutosarIdentifiableObject, IArgumentDataPrototype
	{
		private ISwDataDefProps _swDataDefProps;
		private IAutosarDataTypeObjectRef _typeTref;
		private ArgumentDirectionEnum _direction;
		/// <summary>
		/// Flags whether _direction holds an assigned value, since the enum field alone cannot tell
		/// an explicit value from its default.
		/// </summary>
		private bool _hasDirection;
		private ServerArgumentImplPolicyEnum _serverArgumentImplPolicy;
		private bool _hasServerArgumentImplPolicy;
		private IAutosarDataTypeRefConditionalCollection _typeBlueprints;
		private IVariationPoint _variationPoint;

		#region Constructors

		public ArgumentDataPrototype()
		{
		}

		public ArgumentDataPrototype(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ArgumentDataPrototype(string shortName) : base(shortName)
		{
		}

		#endregion

		public ISwDataDefProps SwDataDefProps
		{
			get
			{
				return _swDataDefProps;
			}
			set
			{
				// Assigning a non-null value also makes this element its parent; null just empties
				// the slot.
				_swDataDefProps = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IAutosarDataTypeObjectRef TypeTref
		{
			get
			{
				if (_typeTref == null)
				{
					// Created on first read with this element as parent, so callers can fill in
					// the reference without creating it.
					_typeTref = new AutosarDataTypeObjectRef(this);
				}
				return _typeTref;
			}
		}

		public ArgumentDirectionEnum Direction
		{
			get
			{
				// Reading before any assignment throws, so callers check HasDirection first, as
				// GetPropertyValue does.
				if (!HasDirection)
					throw new AutosarPropertyValueNotSetException($"Getter for optional property 'ArgumentDataPrototype.Direction' failed. A value must be assigned first.");
				return _direction;
			}
			set
			{
				_direction = value;
				// Setting a value always marks it as present; only an explicit HasDirection =
				// false or a null through SetPropertyValue unmarks it.
				HasDirection = true;
			}
		}

		public bool HasDirection
		{
			get
			{
				return _hasDirection;
			}
			set
			{
				// Clearing the flag leaves the old enum in _direction, and it becomes visible
				// again if the flag is set back to true.
				_hasDirection = value;
			}
		}

		public ServerArgumentImplPolicyEnum ServerArgumentImplPolicy
		{
			get
			{
				// Same guard as Direction: unset values throw instead of returning the enum
				// default.
				if (!HasServerArgumentImplPolicy)
					throw new AutosarPropertyValueNotSetException($"Getter for optional property 'ArgumentDataPrototype.ServerArgumentImplPolicy' failed. A value must be assigned first.");
				return _serverArgumentImplPolicy;
			}
			set
			{
				_serverArgumentImplPolicy = value;
				HasServerArgumentImplPolicy = true;
			}
		}

		public bool HasServerArgumentImplPolicy
		{
			get
			{
				return _hasServerArgumentImplPolicy;
			}
			set
			{
				_hasServerArgumentImplPolicy = value;
			}
		}

		public IAutosarDataTypeRefConditionalCollection TypeBlueprints
		{
			get
			{
				if (_typeBlueprints == null)
				{
					// Lazily created with this element as parent; the indexer, visitor and reader
					// all reach this getter, so any of them can create the empty collection.
					_typeBlueprints = new AutosarDataTypeRefConditionalCollection(this);
				}
				return _typeBlueprints;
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
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Searches the children in fixed order and returns the first non-null hit, so if Desc and
		/// a type blueprint both hold the name "X", the one under Desc is returned; null means no
		/// child knows the name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
						return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
						return result;
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
						return result;
				}
				result = this.Annotations[shortName];
				if (result != null)
					return result;
				if (this.SwDataDefProps != null)
				{
					result = this.SwDataDefProps[shortName];
					if (result != null)
						return result;
				}
				// Reading TypeBlueprints here creates the empty collection if it did not exist
				// yet.
				result = this.TypeBlueprints[shortName];
				if (result != null)
					return result;
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
						return result;
				}
				return null;
			}
		}

		/// <summary>
		/// Creates a new instance of the type SwDataDefProps and sets the property accordingly.
		/// </summary>
		public ISwDataDefProps CreateSwDataDefProps()
		{
			// Replaces any existing SwDataDefProps; going through the setter makes this element
			// the new child's parent.
			this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
			return this.SwDataDefProps;
		}

		/// <summary>
		/// Creates a new instance of the type VariationPoint and sets the property accordingly.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped along with its whole subtree.
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);
			// CurrentLevel is the depth, and children are visited only while it stays within
			// MaxLevel; with MaxLevel 0 this element is visited, the level becomes 1, and no child
			// is visited; the decrement at the end restores the caller's depth.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null)
			{
				((IAutosarObjectBase)this.SwDataDefProps).AcceptVisitor(visitor, "SwDataDefProps");
			}
			// The getter creates the reference on demand, so the reference is visited even when it
			// points nowhere.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TypeTref != null)
			{
				((IAutosarObjectBase)this.TypeTref).AcceptVisitor(visitor, "TypeTref");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TypeBlueprints.Count > 0)
			{
				((IAutosarObjectBase)this.TypeBlueprints).AcceptVisitor(visitor, "TypeBlueprints");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Shared metadata for the type, built once on first access and then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Links the XML element name, the base type's descriptor and the realized
					// interface descriptors, and borrows the property descriptors from the
					// interface helpers that declare them.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ArgumentDataPrototype));
					_typeDescriptor.XsdName = "ARGUMENT-DATA-PROTOTYPE";
					_typeDescriptor.QualifiedName = "ArgumentDataPrototype";
					_typeDescriptor.Description = "An argument of an operation, much like a data element, but also carries direction information and is owned by a particular ClientServerOperation.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IArgumentDataPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);
					_typeDescriptor.PropertyDescriptors.Add(IArgumentDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["Direction"]);
					_typeDescriptor.PropertyDescriptors.Add(IArgumentDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["ServerArgumentImplPolicy"]);
					_typeDescriptor.PropertyDescriptors.Add(IArgumentDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeBlueprints"]);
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
			// The base class handles the inherited properties first; found tells the caller
			// whether the name was known, because null is a valid result.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "SwDataDefProps":
					found = true;
					return this.SwDataDefProps;
				case "TypeTref":
					found = true;
					return this.TypeTref;
				case "Direction":
					found = true;
					// Unset optional enums are reported as null instead of throwing; a set one is
					// returned boxed.
					return HasDirection ? (object) this.Direction : null;
				case "ServerArgumentImplPolicy":
					found = true;
					return HasServerArgumentImplPolicy ? (object) this.ServerArgumentImplPolicy : null;
				case "TypeBlueprints":
					found = true;
					return this.TypeBlueprints;
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties go to the base class; false is returned only when neither the
			// base nor this switch knows the name.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "SwDataDefProps":
					// A value of the wrong type becomes null through "as" and so clears the child.
					this.SwDataDefProps = value as ISwDataDefProps;
					return true;
				case "TypeTref":
					// The type reference can only be edited through the object returned by
					// TypeTref.
					throw new AutosarArgumentOutOfRangeException($"Object reference property 'ArgumentDataPrototype.TypeTref' is readonly.");
				case "Direction":
					if (value != null)
					{
						this.Direction = (ArgumentDirectionEnum) value;
					}
					else
					{
						// A null value unmarks the property instead of storing a default enum.
						this.HasDirection = false;
					}
					return true;
				case "ServerArgumentImplPolicy":
					if (value != null)
					{
						this.ServerArgumentImplPolicy = (ServerArgumentImplPolicyEnum) value;
					}
					else
					{
						this.HasServerArgumentImplPolicy = false;
					}
					return true;
				case "TypeBlueprints":
					// Replaces the whole content; if value is not an enumerable of conditionals,
					// "as" yields null and the foreach throws after the collection has already
					// been cleared.
					TypeBlueprints.Clear();
					foreach (var item in (value as IEnumerable<IAutosarDataTypeRefConditional>))
					{
						TypeBlueprints.Add(item);
					}
					return true;
				case "VariationPoint":
					this.VariationPoint = value as IVariationPoint;
					return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child clear all of its own children before it is flagged
				// as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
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
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
			{
				this.SwDataDefProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.TypeBlueprints.Contains(objectToBeDeleted as IAutosarDataTypeRefConditional))
			{
				((IAutosarObjectBase)this.TypeBlueprints).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				// This branch returns in the null case, so the exception below is reached only for
				// a non-null target that no slot held, and that target has already been marked
				// deleted.
				this.VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Inherited elements are written first, which keeps the output in the order
			// ReadElementsFromXml consumes it.
			base.WriteElementsAsXml(xmlWriter);
			if (this.SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.SwDataDefProps).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference without a target path is left out, even though the getter always
			// supplies an object.
			if (this.TypeTref != null && !string.IsNullOrEmpty(this.TypeTref.TargetPath))
			{
				xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.TypeTref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HasDirection)
			{
				xmlWriter.WriteStartElement("DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Direction.ToString());
				xmlWriter.WriteEndElement();
			}
			if (this.HasServerArgumentImplPolicy)
			{
				xmlWriter.WriteStartElement("SERVER-ARGUMENT-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens, so a member named A_B is written as
				// A-B; the reader reverses this.
				xmlWriter.WriteString(this.ServerArgumentImplPolicy.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.TypeBlueprints.Count > 0)
			{
				xmlWriter.WriteStartElement("TYPE-BLUEPRINTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (AutosarDataTypeRefConditional item in this.TypeBlueprints)
				{
					xmlWriter.WriteStartElement("AUTOSAR-DATA-TYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// After the base reads the inherited elements, the reader sits on the next child. Each
			// block below consumes its element and the Read after it moves to the following
			// sibling, so an element out of order is left for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
			{
				// Creates a fresh child, replacing any existing one, before filling it from the
				// XML.
				this.SwDataDefProps = CreateSwDataDefProps();
				((IXmlFormat)this.SwDataDefProps).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
			{
				((IXmlFormat)this.TypeTref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIRECTION")
			{
				// An empty element such as <DIRECTION/> leaves the value unset; the Read below
				// still steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIRECTION");
					ArgumentDirectionEnum theEnum6;
					// A text that does not parse leaves Direction and its flag as they were.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out theEnum6, this, "Direction"))
					{
						this.Direction = theEnum6;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SERVER-ARGUMENT-IMPL-POLICY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVER-ARGUMENT-IMPL-POLICY");
					ServerArgumentImplPolicyEnum theEnum7;
					// Hyphens go back to underscores to match the enum member names, the reverse
					// of the writer.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out theEnum7, this, "ServerArgumentImplPolicy"))
					{
						this.ServerArgumentImplPolicy = theEnum7;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TYPE-BLUEPRINTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Appends each conditional entry to the existing blueprints and stops at the
					// closing TYPE-BLUEPRINTS tag; other nodes go to the unexpected-node handler.
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-DATA-TYPE-REF-CONDITIONAL")
						{
							var item = TypeBlueprints.AddNew();
							((IXmlFormat)item).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TYPE-BLUEPRINTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TYPE-BLUEPRINTS");
						}
					}
				}
				// Steps past the closing tag, or past the element itself when it was empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Creates a fresh variation point, replacing any existing one, before filling it
				// from the XML.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

	}
}
