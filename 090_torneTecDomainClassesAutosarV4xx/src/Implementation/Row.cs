/*
 * Represents one table row holding an ordered list of entries, an optional variation point and
 * formatting attributes. Three enum attributes (Break, KeepWithPrevious, Valign) are optional:
 * each has a Has flag that is set by assignment and must be true before its getter may be read.
 * Generic property access, XML serialization and visiting all route through the public properties.
 * XML attributes are read one at a time by name, and child elements are read in the order entries
 * first, then the variation point, matching the write order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class Row : AutosarObject, IRow, IDocumentViewSelectable, IPaginateable, IHasVariationPoint
	{
		#region Fields

		private string _si;

		private string _view;

		/// <summary>
		/// Only meaningful while _hasBreak is true; clearing the flag leaves the stored value as it
		/// was.
		/// </summary>
		private ChapterEnumBreak _break;

		private bool _hasBreak;

		private KeepWithPreviousEnum _keepWithPrevious;

		private bool _hasKeepWithPrevious;

		private string _rowsep;

		private ValignEnum _valign;

		private bool _hasValign;

		/// <summary>
		/// Created lazily by the Entrys getter, so it stays null until first read.
		/// </summary>
		private IEntryCollection _entrys;

		private IVariationPoint _variationPoint;

		#endregion

		#region Constructors

		///<summary>
		///Standard constructor.
		///</summary>
		public Row() {}

		///<summary>
		///Constructor with a parent Autosar object.
		///</summary>
		///<param name="parent">Parent Autosar object.</param>
		public Row(IAutosarObjectBase parent) : base(parent) {}

		#endregion

		#region Properties

		#region Row

		public string Si
		{
			get
			{ 
				return _si; 
			}
			set
			{ 
				_si = value; 
			}
		}

		public string View
		{
			get
			{ 
				return _view; 
			}
			set
			{
				// A value that fails the view-token check is reported to the validator but still
				// stored below, so invalid input is flagged rather than rejected.
				if (!DomainClassHelpers.CheckViewTokensFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(
						this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value));
				}
				_view = value; 
			}
		}

		/// <summary>
		/// Reading this while HasBreak is false throws. Callers, including GetPropertyValue, must
		/// test HasBreak first.
		/// </summary>
		public ChapterEnumBreak  Break
		{
			get
			{
				if (!HasBreak)
				{
					throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'Row.Break' failed. A value must be assigned first.");
				}
				return _break; 
			}
			set
			{ 
				_break = value;
				HasBreak = true; 
			}
		}

		/// <summary>
		/// Setting this to false makes Break count as unset again without changing the stored enum
		/// value.
		/// </summary>
		public bool HasBreak
		{
			get
			{ 
				return _hasBreak; 
			}
			set
			{ 
				_hasBreak = value; 
			}
		}

		public KeepWithPreviousEnum  KeepWithPrevious
		{
			get
			{
				if (!HasKeepWithPrevious)
				{
					throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'Row.KeepWithPrevious' failed. A value must be assigned first.");
				}
				return _keepWithPrevious; 
			}
			set
			{ 
				_keepWithPrevious = value;
				HasKeepWithPrevious = true; 
			}
		}

		public bool HasKeepWithPrevious
		{
			get
			{ 
				return _hasKeepWithPrevious; 
			}
			set
			{ 
				_hasKeepWithPrevious = value; 
			}
		}

		public string Rowsep
		{
			get
			{ 
				return _rowsep; 
			}
			set
			{
				// As with View, a failed separator check only submits a validator message; the
				// value is stored regardless.
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
						this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Rowsep", value));
				}
				_rowsep = value; 
			}
		}

		public ValignEnum  Valign
		{
			get
			{
				if (!HasValign)
				{
					throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'Row.Valign' failed. A value must be assigned first.");
				}
				return _valign; 
			}
			set
			{ 
				_valign = value;
				HasValign = true; 
			}
		}

		public bool HasValign
		{
			get
			{ 
				return _hasValign; 
			}
			set
			{ 
				_hasValign = value; 
			}
		}

		public IEntryCollection  Entrys
		{
			get
			{
				if (_entrys == null)
				{
					_entrys = new EntryCollection(this);
				}
				return _entrys;
			}
		}

		/// <summary>
		/// Attaching a variation point makes this row its parent. Assigning null detaches the
		/// reference here but leaves the old object's parent unchanged.
		/// </summary>
		public IVariationPoint  VariationPoint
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
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Autosar

		/// <summary>
		/// Entries are searched before the variation point, so if both hold the short name, the
		/// entry's match is returned.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObj = null;
				foundObj = Entrys[shortName]; if (foundObj != null) return foundObj;
				if (VariationPoint != null)
				{
					foundObj = VariationPoint[shortName]; if (foundObj != null) return foundObj;
				}
				return null;  // nothing found
			}
		}

		#endregion

		#endregion

		#region Functions

		/// <summary>
		/// Replaces any existing variation point with a fresh factory-made one, which becomes
		/// parented to this row through the property setter.
		/// </summary>
		public IVariationPoint  CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#region Autosar

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// no visiting if deleted
			if (IsDeleted) return;

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// traversing child Autosar object entrys
			if (visitor.CurrentLevel <= visitor.MaxLevel && Entrys.Count > 0)
			{
				Entrys.AcceptVisitor(visitor, "Entrys");
			}
			// traversing child Autosar object variationPoint
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the depth so that the caller's next sibling is visited at the same level as
			// this row.
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject

		#region Meta-model type info

		private static ITypeDescriptor _typeDescriptor;

		#region Row

		/// <summary>
		/// Cached after the first call. Property descriptors come from the helper descriptor of the
		/// interface that declares each property, grouped by interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Row));
					_typeDescriptor.XsdName = "ROW";
					_typeDescriptor.QualifiedName = "Row";
					_typeDescriptor.Description = "This meta-class represents the ability to express one row in a table.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRowHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// IDocumentViewSelectable
					_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
					_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
					// IPaginateable
					_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
					_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
					// IRow
					_typeDescriptor.PropertyDescriptors.Add(IRowHelper.TypeDescriptor.PropertyDescriptors["Rowsep"]);
					_typeDescriptor.PropertyDescriptors.Add(IRowHelper.TypeDescriptor.PropertyDescriptors["Valign"]);
					_typeDescriptor.PropertyDescriptors.Add(IRowHelper.TypeDescriptor.PropertyDescriptors["Entrys"]);
					// IHasVariationPoint
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{ 
			return TypeDescriptor;
		}

		#endregion

		#endregion

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;

			found = true;
			switch (propertyName)
			{
				#region Row

				case "Si":
					return Si;				
				case "View":
					return View;				
				case "Break":
					// Unset optional enums come back as null instead of letting the throwing
					// getter run. Found remains true, so null here means "known property, no
					// value".
					if (HasBreak) return Break; return null;				
				case "KeepWithPrevious":
					if (HasKeepWithPrevious) return KeepWithPrevious; return null;				
				case "Rowsep":
					return Rowsep;				
				case "Valign":
					if (HasValign) return Valign; return null;				
				case "Entrys":
					return Entrys;				
				case "VariationPoint":
					return VariationPoint;

				#endregion

				default: found = false; return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			switch (propertyName)
			{
				#region Row

				case "Si":
				{
					Si = value as string;
					return true;
				}
				case "View":
				{
					View = value as string;
					return true;
				}
				case "Break":
				{
					// Null clears the Has flag, which mirrors the null returned by
					// GetPropertyValue for an unset value; any other value must be of the exact
					// enum type for the cast.
					if (value == null) { HasBreak = false; return true; }
					Break = (ChapterEnumBreak) value;
					return true;
				}
				case "KeepWithPrevious":
				{
					if (value == null) { HasKeepWithPrevious = false; return true; }
					KeepWithPrevious = (KeepWithPreviousEnum) value;
					return true;
				}
				case "Rowsep":
				{
					Rowsep = value as string;
					return true;
				}
				case "Valign":
				{
					if (value == null) { HasValign = false; return true; }
					Valign = (ValignEnum) value;
					return true;
				}
				case "Entrys":
				{
					// Replaces the contents: the collection is emptied, then refilled in the order
					// of the given sequence. The value must be a non-null sequence of IEntry.
					Entrys.Clear();
					foreach (var obj in value as IEnumerable<IEntry>)
					{
						Entrys.Add(obj);
					}
					return true;
				}
				case "VariationPoint":
				{
					VariationPoint = value as IVariationPoint;
					return true;
				}

				#endregion

				default: return false;
			}
		}

		#endregion

		#region IReferrable

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Before the child is marked as deleted, its own children are deleted by passing
				// null to it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || Entrys.Contains(objectToBeDeleted as IEntry))
			{
				((IAutosarObjectBase)Entrys).DeleteChild(objectToBeDeleted); 
				// A specific entry has been handled, so the search stops. For a null argument,
				// execution continues to clear the variation point as well.
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null; 
				return;
			}
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			#region Row

			if (Si != null)
			{
				xmlWriter.WriteStartAttribute("SI");
				xmlWriter.WriteString(Si);
				xmlWriter.WriteEndAttribute();
			}

			if (View != null)
			{
				xmlWriter.WriteStartAttribute("VIEW");
				xmlWriter.WriteString(View);
				xmlWriter.WriteEndAttribute();
			}

			if (HasBreak)
			{
				xmlWriter.WriteStartAttribute("BREAK");
				// Enum names use underscores where the XML uses hyphens, so a member named X_Y is
				// written as "X-Y". ReadAttributesFromXml reverses this before parsing.
				xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			if (HasKeepWithPrevious)
			{
				xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
				xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			if (Rowsep != null)
			{
				xmlWriter.WriteStartAttribute("ROWSEP");
				xmlWriter.WriteString(Rowsep);
				xmlWriter.WriteEndAttribute();
			}

			if (HasValign)
			{
				xmlWriter.WriteStartAttribute("VALIGN");
				// Valign is written without hyphen conversion, and its reader likewise parses the
				// text unchanged.
				xmlWriter.WriteString(Valign.ToString());
				xmlWriter.WriteEndAttribute();
			}

			#endregion
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			#region Row

			if (Entrys.Count > 0)
			{
				// Each item is cast to the concrete Entry type, so the collection must only hold
				// Entry instances.
				foreach (Entry obj in Entrys)
				{
					xmlWriter.WriteStartElement("ENTRY", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			#endregion
		}

		/// <summary>
		/// Handles the single attribute the reader is positioned on. The first matching name
		/// consumes its value and returns.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			#region Row

			if (xmlReader.LocalName == "SI")
			{
				Si = xmlReader.ReadContentAsString();
				return;
			}

			if (xmlReader.LocalName == "VIEW")
			{
				View = xmlReader.ReadContentAsString();
				return;
			}

			if (xmlReader.LocalName == "BREAK")
			{
				ChapterEnumBreak parsed;
				// When parsing fails, the assignment is skipped, so Break stays unset and HasBreak
				// is unchanged.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsed, this, "Break"))
				{
					Break = parsed;
				}
				return;
			}

			if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
			{
				KeepWithPreviousEnum parsed;
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsed, this, "KeepWithPrevious"))
				{
					KeepWithPrevious = parsed;
				}
				return;
			}

			if (xmlReader.LocalName == "ROWSEP")
			{
				Rowsep = xmlReader.ReadContentAsString();
				return;
			}

			if (xmlReader.LocalName == "VALIGN")
			{
				ValignEnum parsed;
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out parsed, this, "Valign"))
				{
					Valign = parsed;
				}
				return;
			}
			
			#endregion
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			#region Row

			// Loops because a row can hold any number of ENTRY elements in sequence. Each one gets
			// a new collection item that is already attached to this row by AddNew.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTRY")
			{
				((IXmlFormat)Entrys.AddNew()).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Advances past the variation point so the caller continues with whatever follows
				// it.
				xmlReader.Read();
			}

			#endregion
		}

		#endregion

		#endregion
	}
}
