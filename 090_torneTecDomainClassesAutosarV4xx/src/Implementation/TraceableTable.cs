/*
 * Models a table that can be referenced for tracing. It holds optional presentation attributes
 * (Si, View, Break, KeepWithPrevious), a lazily created collection of trace references and one
 * child table. Generic access goes through GetPropertyValue, SetPropertyValue and the type
 * descriptor, which all use the same six property names after the base class has had first chance.
 * The indexer and the visitor walk the inherited children and then the table. XML writing and
 * reading let the base go first, then handle the SI, VIEW, BREAK and KEEP-WITH-PREVIOUS attributes
 * and the TRACE-REFS and TABLE elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// This meta-class represents a table which can be referenced in order to establish requirements tracing.
///
/// It supports specific kinds of tracing such as requirements / constraints.
///
/// The following approach applies: 
///
/// * [ARMetaClassRole{shortName}{Referrable}]: represents the tag for tracing
/// * [ARMetaClassRole{longName}{MultilanguageReferrable}]: represents the headline
/// * [ARMetaClassRole{category}{Identifiable}]: represents the kind of the tagged table
/// </summary>
public class TraceableTable : AutosarIdentifiableObject, ITraceableTable
{
	//
	// Fields
	//
	private String _si;
	/// <summary>
	/// Set through View, which reports a pattern failure but stores the value anyway.
	/// </summary>
	private String _view;

	private ChapterEnumBreak _break;
	/// <summary>
	/// Tells whether _break holds an assigned value, since an enum field has no unset state of its
	/// own.
	/// </summary>
	private Boolean _hasBreak;

	private KeepWithPreviousEnum _keepWithPrevious;
	/// <summary>
	/// Tells whether _keepWithPrevious holds an assigned value, for the same reason as _hasBreak.
	/// </summary>
	private Boolean _hasKeepWithPrevious;

	/// <summary>
	/// Null until TraceRefs is first read.
	/// </summary>
	private ITraceableObjectRefCollection _traceRefs;
	private ITable _table;	

	//
	// Static fields
	//
	private static ITypeDescriptor _typeDescriptor;

	//
	// Constructors
	//
	public TraceableTable()
	{
	}

	public TraceableTable(IAutosarObjectBase parent) : base(parent)
	{}

	public TraceableTable(String shortName) : base(shortName)
	{}

	//
	// Properties
	//

	public String Si
	{
		get { return _si; }
		set
		{
			_si = value;
		}
	}

	public String View
	{
		get { return _view; }
		set
		{
			// The check only submits a validator message, so a stored View is not guaranteed to
			// match the token facets.
			if (!DomainClassHelpers.CheckViewTokensFacets(value))
			    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "View", value, null));
			_view = value;
		}
	}

	public ChapterEnumBreak Break
	{
		get
		{
			// Reading before any assignment throws, so callers test HasBreak first, as
			// GetPropertyValue and WriteAttributesAsXml do.
			if (!HasBreak)
			    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TraceableTable.Break' failed. A value must be assigned first.");
			return _break;
		}
		set
		{
			_break = value;
			HasBreak = true;
		}
	}

	/// <summary>
	/// Setting this to false unsets Break without clearing _break. Setting it to true exposes
	/// whatever _break holds, which is the enum default if Break was never assigned.
	/// </summary>
	public Boolean HasBreak {
		get { return _hasBreak; }
		set { _hasBreak = value; }
	}

	public KeepWithPreviousEnum KeepWithPrevious
	{
		get
		{
			// Same rule as Break: test HasKeepWithPrevious before reading.
			if (!HasKeepWithPrevious)
			    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TraceableTable.KeepWithPrevious' failed. A value must be assigned first.");
			return _keepWithPrevious;
		}
		set
		{
			_keepWithPrevious = value;
			HasKeepWithPrevious = true;
		}
	}

	public Boolean HasKeepWithPrevious {
		get { return _hasKeepWithPrevious; }
		set { _hasKeepWithPrevious = value; }
	}

	public ITraceableObjectRefCollection TraceRefs
	{
		get
		{
			// Because of lazy creation this never returns null, but any read, even a Count check
			// in the visitor or writer, allocates the collection.
			if (_traceRefs == null)
			    _traceRefs = new TraceableObjectRefCollection(this);

			return _traceRefs;
		}
	}

	public ITable Table
	{
		get { return _table; }
		set
		{
			// A new table is reparented to this object; assigning null leaves the old table's
			// ParentElement as it was.
			_table = value;
			if (value != null)
				value.ParentElement = this;
		}
	}		

	//
	// Methods
	//

	public override IAutosarReferrableObject this[String shortName]
	{
		// Searches Desc, AdminData, Introduction, Annotations and then Table, returning the first
		// non-null hit. If Desc and Table both resolve the same name, the Desc result wins.
		// LongName, ShortNameFragments and TraceRefs are not searched.
		get
		{
			Object result;
			if (Desc != null)
			{
				result = Desc[shortName];
				if (result != null)
				    return (IAutosarReferrableObject)result;			
			}
			if (AdminData != null)
			{
				result = AdminData[shortName];
				if (result != null)
				    return (IAutosarReferrableObject)result;			
			}
			if (Introduction != null)
			{
				result = Introduction[shortName];
				if (result != null)
				    return (IAutosarReferrableObject)result;			
			}
			result = Annotations[shortName];
			if (result != null)
			    return (IAutosarReferrableObject)result;			
			if (Table != null)
			{
				result = Table[shortName];
				if (result != null)
				    return (IAutosarReferrableObject)result;			
			}

			return null;
		}
	} 
	

	/// <summary>
	/// Replaces any existing table with a fresh one from the factory; the Table setter makes this
	/// object its parent.
	/// </summary>
	public ITable CreateTable()
	{
		Table = V4xxMain.Factory.CreateTable();

		return Table;
	}
	

	public override void AcceptVisitor(IVisitor visitor, String role = null)
	{
		// A deleted object is skipped together with all of its children.
		if (IsDeleted) 
		    return;

		visitor.Visit(this, role);

		// The level is raised before the children are visited so that MaxLevel limits depth. With
		// MaxLevel 0, CurrentLevel becomes 1 and only this object is visited. The decrement at the
		// end restores the level for siblings.
		visitor.CurrentLevel++;

		if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
		    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
		if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
		    LongName.AcceptVisitor(visitor, "LongName");
		if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
		    Desc.AcceptVisitor(visitor, "Desc");
		if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
		    AdminData.AcceptVisitor(visitor, "AdminData");
		if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
		    Introduction.AcceptVisitor(visitor, "Introduction");
		if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
		    Annotations.AcceptVisitor(visitor, "Annotations");
		if (visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0)
		    TraceRefs.AcceptVisitor(visitor, "TraceRefs");
		if (visitor.CurrentLevel <= visitor.MaxLevel && Table != null)
		    Table.AcceptVisitor(visitor, "Table");

		visitor.CurrentLevel--;
	}

	// ITypeDescriptorProvider.TypeDescriptor
	public static new ITypeDescriptor TypeDescriptor
	{
		get
		{ 
			// Built on first access and then shared by all instances through the static field.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TraceableTable));
				_typeDescriptor.XsdName = "TRACEABLE-TABLE";
				_typeDescriptor.QualifiedName = "TraceableTable";
				_typeDescriptor.Description = "This meta-class represents a table which can be referenced in order to establish requirements tracing. It supports specific kinds of tracing such as requirements / constraints. The following approach applies: * [ARMetaClassRole{shortName}{Referrable}]: represents the tag for tracing * [ARMetaClassRole{longName}{MultilanguageReferrable}]: represents the headline * [ARMetaClassRole{category}{Identifiable}]: represents the kind of the tagged table";
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableTableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				// Each property descriptor is taken from the helper descriptor of the interface
				// that declares it, so those descriptors must contain these exact names.
				_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
				_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
				_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
				_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
				_typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ITraceableTableHelper.TypeDescriptor.PropertyDescriptors["Table"]);
			}

			return _typeDescriptor; 
		}		
	}

	// IAutosarObject.GetTypeDescriptor()
	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	}

	// IAutosarObject.GetPropertyValue
	public override Object GetPropertyValue(String propertyName, ref Boolean found)
	{
		// The base is asked first, so inherited property names take precedence; found reports
		// whether any level recognised the name.
		Object result = base.GetPropertyValue(propertyName, ref found);
		if (found)
		    return result;

		if (propertyName == "Si")
		{
			found = true;
			return Si;
		}
		if (propertyName == "View")
		{
			found = true;
			return View;
		}
		if (propertyName == "Break")
		{
			found = true;
			// An unset optional enum comes back as null instead of throwing; a set one is returned
			// boxed.
			if (HasBreak)
			    return Break;
			else
			    return null;
		}
		if (propertyName == "KeepWithPrevious")
		{
			found = true;
			if (HasKeepWithPrevious)
			    return KeepWithPrevious;
			else
			    return null;
		}
		if (propertyName == "TraceRefs")
		{
			found = true;
			return TraceRefs;
		}
		if (propertyName == "Table")
		{
			found = true;
			return Table;
		}
		found = false;
		return null;
	}

	// IAutosarObject.SetPropertyValue
	public override Boolean SetPropertyValue(String propertyName, Object value)
	{
		// As with reading, the base class gets the first chance to handle the name.
		if (base.SetPropertyValue(propertyName, value))
		    return true;

		if (propertyName == "Si")
		{
			// The as-cast turns any non-string value into null, which clears Si instead of
			// failing.
			Si = value as String;
			return true;
		}
		if (propertyName == "View")
		{
			View = value as String;
			return true;
		}
		if (propertyName == "Break")
		{
			// Null means unset: only the flag is cleared. Any other value must unbox to
			// ChapterEnumBreak, or the cast throws.
			if (value == null)
			{
			    HasBreak = false;
			    return true;
			}
			Break = (ChapterEnumBreak)value;
			return true;
		}
		if (propertyName == "KeepWithPrevious")
		{
			// Null clears only HasKeepWithPrevious; any other value must unbox to
			// KeepWithPreviousEnum.
			if (value == null)
			{
			    HasKeepWithPrevious = false;
			    return true;
			}
			KeepWithPrevious = (KeepWithPreviousEnum)value;
			return true;
		}
		if (propertyName == "TraceRefs")
		{
			// Replaces the whole contents: the collection is emptied before the given
			// IEnumerable<ITraceableObjectRef> is enumerated, and its items are added in order.
			TraceRefs.Clear();
			var values = value as IEnumerable<ITraceableObjectRef>;
			var enumerator = values.GetEnumerator();
			while (enumerator.MoveNext())
			{
			    var elem = enumerator.Current;
			    TraceRefs.Add(elem);
			}
			return true;
		}
		if (propertyName == "Table")
		{
			// Goes through the Table setter, so a non-null table is reparented to this object.
			Table = value as ITable;
			return true;
		}
		return false;
	}

	// IAutosarObject.DeleteChild()
	// Deletes the given child of an autosar object.	
	public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	{
		if (objectToBeDeleted != null)
		{
		    // The target's own children are deleted and the target is marked deleted before its
		    // owner is searched for. This happens even when the exception at the end is thrown.
		    objectToBeDeleted.DeleteChild(null);
		    objectToBeDeleted.IsDeleted = true;
		}

		// A null argument deletes every child: each branch below runs for it, and only the last one returns.
		if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
		{
		    ShortNameFragments.DeleteChild(objectToBeDeleted);
		    if (objectToBeDeleted != null) return;
		}
		// Single-valued children are matched by reference equality.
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
		if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
		{
		    TraceRefs.DeleteChild(objectToBeDeleted);
		    if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || Table == objectToBeDeleted)
		{
		    Table = null;
		    return;
		}
		// Reached only when a non-null object is none of the deletable children.
		throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	}

	// IXmlFormat.WriteAttributesAsXml
	public override void WriteAttributesAsXml(XmlWriter xmlWriter)
	{
	    base.WriteAttributesAsXml(xmlWriter);

		// A null Si or View omits the attribute; an empty string is still written.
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
		    // The enum name becomes the attribute text with underscores turned into hyphens, so a
		    // member A_B is written as A-B. Reading reverses this mapping.
		    xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
		    xmlWriter.WriteEndAttribute();
		}
		if (HasKeepWithPrevious)
		{
		    xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
		    xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
		    xmlWriter.WriteEndAttribute();
		}
	}

	// IXmlFormat.WriteElementsAsXml
	public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
	    base.WriteElementsAsXml(xmlWriter);

		// An empty collection writes no TRACE-REFS wrapper at all.
		if (TraceRefs.Count > 0)
		{
		    xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
		    foreach(ITraceableObjectRef listedElement in TraceRefs)
		    {
		        xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
		        listedElement.WriteAsXml(xmlWriter);
		        xmlWriter.WriteEndElement(); // TRACE-REF
		    }
		    xmlWriter.WriteEndElement(); // TRACE-REFS
		}
		if (Table != null)
		{
		    xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
		    Table.WriteAsXml(xmlWriter);
		    xmlWriter.WriteEndElement();
		}
	}

	// IXmlFormat.ReadAttributesFromXml
	public override void ReadAttributesFromXml(XmlReader xmlReader)
	{
		// Handles only the attribute the reader is positioned on; each branch reads that
		// attribute's value and returns.
		base.ReadAttributesFromXml(xmlReader);

		if(xmlReader.LocalName == "SI")
		{
		    Si = xmlReader.ReadContentAsString();
		    return;
		}
		else if(xmlReader.LocalName == "VIEW")
		{
		    View = xmlReader.ReadContentAsString();
		    return;
		}

		if(xmlReader.LocalName == "BREAK")
		{
			ChapterEnumBreak tempEnum;
			// If TryParseEnum fails, Break keeps whatever state it had before.
			if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum<ChapterEnumBreak>(out tempEnum, this, "Break"))
			    Break = tempEnum;
			return;
		}
		else if(xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
		{
			KeepWithPreviousEnum tempEnum;
			// If parsing fails, KeepWithPrevious keeps its previous state.
			if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum<KeepWithPreviousEnum>(out tempEnum, this, "KeepWithPrevious"))
			    KeepWithPrevious = tempEnum;
			return;
		}
	}

	// IXmlFormat.ReadElementsFromXml
	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
		// Each check runs once, in sequence, so TRACE-REFS is only picked up when it comes before
		// TABLE.
		base.ReadElementsFromXml(xmlReader);

	    // Want list TRACE-REFS?

		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
		{
			// TRACE-REFS (collection)
			if (!xmlReader.IsEmptyElement)
			{
			    xmlReader.Read();
			    while (true)
			    {
			        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
			        {
			            ((TraceableObjectRef)TraceRefs.AddNew()).ReadFromXml(xmlReader);
			            xmlReader.Read();
			        }
			        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
			            break;
			        else
			           xmlReader.HandleUnexpectedXmlNode(this, "TRACE-REFS");
				}
		    }
		    xmlReader.Read();
		}

	    // Want element TABLE?

		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE")
		{
		    // CreateTable replaces any existing table before its contents are read.
		    Table = CreateTable();
		    Table.ReadFromXml(xmlReader);
		    xmlReader.Read();
		}
	}	
}
}
