using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
///   Entity type CanGlobalTimeDomainProps.
/// </summary>
public class CanGlobalTimeDomainProps : AutosarObject, ICanGlobalTimeDomainProps
{
	#region fields
	private IVariationPoint _variationPoint;
	private IList<string> _fupDataIdLists;
	private IList<string> _ofnsDataIdLists;
	private IList<string> _ofsDataIdLists;
	private IList<string> _syncDataIdLists;
	#endregion
	
	#region Constructors
	/// <summary>
	///  Initializes a new instance of the CanGlobalTimeDomainProps class.
	/// </summary>
	public CanGlobalTimeDomainProps()
			: base()
		{ }

	/// <summary>
	/// Initializes a new instance of the CanGlobalTimeDomainProps class with a reference to its parent.
	/// </summary>
	/// <param name="parent">The parent of this CanGlobalTimeDomainProps object.</param>
	public CanGlobalTimeDomainProps(IAutosarObjectBase parent)
			: base(parent)
		{ }
	#endregion
	
	#region Properties

	/// <summary>
	/// Gets and sets the VariationPoint of the CanGlobalTimeDomainProps object.
	/// </summary>
	public IVariationPoint VariationPoint 
	{ 
		get { return this._variationPoint; }
		set { this._variationPoint = value;
			// The parent link is set only for a non-null value. A replaced variation point keeps
			// its old ParentElement.
			if (value != null) value.ParentElement = this;
		}
	}
	
	/// <summary>
	/// Gets the FupDataIdLists of the CanGlobalTimeDomainProps object.
	/// </summary>
	public IList<string> FupDataIdLists
	{ 
		// The list is created on first access, so this getter never returns null. Reading the
		// property through GetPropertyValue also creates it.
		get
		{
			if (this._fupDataIdLists == null)
				this._fupDataIdLists = new List<string>();
			return this._fupDataIdLists;
		}
	}
	
	/// <summary>
	/// Gets the OfnsDataIdLists of the CanGlobalTimeDomainProps object.
	/// </summary>
	public IList<string> OfnsDataIdLists
	{ 
		get
		{
			if (this._ofnsDataIdLists == null)
				this._ofnsDataIdLists = new List<string>();
			return this._ofnsDataIdLists;
		}
	}
	
	/// <summary>
	/// Gets the OfsDataIdLists of the CanGlobalTimeDomainProps object.
	/// </summary>
	public IList<string> OfsDataIdLists
	{ 
		get
		{
			if (this._ofsDataIdLists == null)
				this._ofsDataIdLists = new List<string>();
			return this._ofsDataIdLists;
		}
	}
	
	/// <summary>
	/// Gets the SyncDataIdLists of the CanGlobalTimeDomainProps object.
	/// </summary>
	public IList<string> SyncDataIdLists
	{ 
		get
		{
			if (this._syncDataIdLists == null)
				this._syncDataIdLists = new List<string>();
			return this._syncDataIdLists;
		}
	}
	
	public override IAutosarReferrableObject this[string shortName] 
	{ 
		get 
		{ 
			// Short-name lookup searches only the variation point. Without one, every name yields
			// null.
			if (this.VariationPoint != null)
				return this.VariationPoint[shortName];
			return null; 
		} 
	}
	
	#endregion

	#region Create methods
	/// <summary>
	/// Creates a new VariationPoint and assigns it to this CanGlobalTimeDomainProps object.
	/// </summary>
	/// <returns>The newly created VariationPoint.</returns>
	public IVariationPoint CreateVariationPoint()
	{
		// This replaces any existing variation point through the property setter, which also sets
		// the new object's parent. The old object is not flagged as deleted.
		this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		return this.VariationPoint;
	}
	#endregion

	#region AcceptVisitor
	/// <summary>
	/// Allows a visitor to access this object.
	/// </summary>
	/// <param name="visitor">A visitor instance.</param>
	/// <param name="role">The role of the visited object.</param>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		if (this.IsDeleted) return;
		visitor.Visit(this, role);
		// The level is raised before children are visited, so MaxLevel bounds the visit depth. The
		// decrement restores it for the caller's remaining siblings.
		visitor.CurrentLevel++;
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
		}
		visitor.CurrentLevel--;
	}

	#endregion

	#region TypeDescriptor
	private static ITypeDescriptor _typeDescriptor;
	/// <summary>
	/// Gets the descriptor for this type. The descriptor contains e.g. the definition of all properties.
	/// </summary>
	public static new ITypeDescriptor TypeDescriptor
	{
		get
		{
		    if (_typeDescriptor == null)
				_typeDescriptor = Initialize();
			return _typeDescriptor;
		}
	}
	
	private static ITypeDescriptor Initialize()
	{
		ITypeDescriptor result = new TypeDescriptor(typeof(CanGlobalTimeDomainProps));
		result.XsdName = "CAN-GLOBAL-TIME-DOMAIN-PROPS";
		result.QualifiedName = "CanGlobalTimeDomainProps";
		result.Description = "Enables the definition of Can Global Time specific properties.";
		result.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
			result.LifeCycleStatus = "valid";
			result.RealizedInterfaceDescriptors.Add(ICanGlobalTimeDomainPropsHelper.TypeDescriptor);
		result.RealizedInterfaceDescriptors.Add(IAbstractGlobalTimeDomainPropsHelper.TypeDescriptor);
		result.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
		result.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		result.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
		result.PropertyDescriptors.Add(ICanGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["FupDataIdLists"]);
		result.PropertyDescriptors.Add(ICanGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["OfnsDataIdLists"]);
		result.PropertyDescriptors.Add(ICanGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["OfsDataIdLists"]);
		result.PropertyDescriptors.Add(ICanGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["SyncDataIdLists"]);
		return result;
	}
	
	/// <summary>
	/// Gets the descriptor for this instance. 
	/// </summary>
	/// <returns></returns>
	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	}
	#endregion
	
	#region GetPropertyValue
	/// <summary>
	/// Gets the value of the property with the given name.
	/// </summary>
	/// <param name="propertyName">The name of the property to get the value for.</param>
	/// <param name="found">Indicates whether the property was found.</param>
	/// <returns>The value of the given property, if it was found </returns>
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		// Base-class properties win when a name is known both there and here.
		object result = base.GetPropertyValue(propertyName, ref found);
		if (found) return result;
		if( propertyName == "VariationPoint")
		{
			found = true;
			return this.VariationPoint;
		}
		if( propertyName == "FupDataIdLists")
		{
			found = true;
			return this.FupDataIdLists;
		}
		if( propertyName == "OfnsDataIdLists")
		{
			found = true;
			return this.OfnsDataIdLists;
		}
		if( propertyName == "OfsDataIdLists")
		{
			found = true;
			return this.OfsDataIdLists;
		}
		if( propertyName == "SyncDataIdLists")
		{
			found = true;
			return this.SyncDataIdLists;
		}
		
		found = false;
		return null;
	}
	#endregion
	
	#region SetPropertyValue
	/// <summary>
	/// Sets the value of the property with the given name.
	/// </summary>
	/// <param name="propertyName">The name of the property.</param>
	/// <param name="value">The value of the given property, if it has been found.</param>
	/// <returns>True if the property has been found otherwise false.</returns>
	public override bool SetPropertyValue(string propertyName, object value)
	{
		bool result = base.SetPropertyValue(propertyName, value);
		if (result) return true;
		if( propertyName == "VariationPoint")
		{
			this.VariationPoint = value as IVariationPoint;
			return true;
		}
		if( propertyName == "FupDataIdLists")
		{
			// The list is cleared first, so setting it replaces the contents rather than appending
			// to them.
			this.FupDataIdLists.Clear();
			var typedValue = value as IEnumerable<string>;
			foreach (var item in typedValue)
				this.FupDataIdLists.Add(item);
			return true;
		}
		if( propertyName == "OfnsDataIdLists")
		{
			this.OfnsDataIdLists.Clear();
			var typedValue = value as IEnumerable<string>;
			foreach (var item in typedValue)
				this.OfnsDataIdLists.Add(item);
			return true;
		}
		if( propertyName == "OfsDataIdLists")
		{
			this.OfsDataIdLists.Clear();
			var typedValue = value as IEnumerable<string>;
			foreach (var item in typedValue)
				this.OfsDataIdLists.Add(item);
			return true;
		}
		if( propertyName == "SyncDataIdLists")
		{
			this.SyncDataIdLists.Clear();
			var typedValue = value as IEnumerable<string>;
			foreach (var item in typedValue)
				this.SyncDataIdLists.Add(item);
			return true;
		}
		
		return false;
	}
	#endregion
	
	#region DeleteChild
	/// <summary>
	/// Removes a child element from a CanGlobalTimeDomainProps.
	/// </summary>
	/// <param name="objectToBeDeleted">The child to be removed.</param>
	public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	{
		if (objectToBeDeleted != null)
		{
			// Passing null to the child's DeleteChild makes it clear its own children first,
			// before the child itself is flagged as deleted.
			objectToBeDeleted.DeleteChild(null);
			objectToBeDeleted.IsDeleted = true;
		}
		
		// A null argument means "clear everything", which here is only the variation point. This
		// is how a parent's cascading delete empties this object.
		if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
		{
			this.VariationPoint = null;
			return;
		}
		
		// This point is reached only when the object is not this instance's variation point. The
		// object has already been flagged as deleted by then.
		throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	}
	#endregion
	
	#region Write as XML
	/// <summary>
	///  Writes elements of the CanGlobalTimeDomainProps object as XML elements to the given XML file.
	/// </summary>
	/// <param name="xmlWriter">XML stream used to write the data.</param>
	public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
		base.WriteElementsAsXml(xmlWriter);
		if (VariationPoint != null)
		{
			xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
			this.VariationPoint.WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		// An empty list writes no wrapper element at all. Reading the output back therefore leaves
		// that list empty, not absent.
		if (this.FupDataIdLists.Count > 0)
		{
			xmlWriter.WriteStartElement("FUP-DATA-ID-LISTS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (string fupDataIdListsItem in this.FupDataIdLists)
			{
				xmlWriter.WriteStartElement("FUP-DATA-ID-LIST", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(fupDataIdListsItem);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (this.OfnsDataIdLists.Count > 0)
		{
			xmlWriter.WriteStartElement("OFNS-DATA-ID-LISTS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (string ofnsDataIdListsItem in this.OfnsDataIdLists)
			{
				xmlWriter.WriteStartElement("OFNS-DATA-ID-LIST", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ofnsDataIdListsItem);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (this.OfsDataIdLists.Count > 0)
		{
			xmlWriter.WriteStartElement("OFS-DATA-ID-LISTS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (string ofsDataIdListsItem in this.OfsDataIdLists)
			{
				xmlWriter.WriteStartElement("OFS-DATA-ID-LIST", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ofsDataIdListsItem);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (this.SyncDataIdLists.Count > 0)
		{
			xmlWriter.WriteStartElement("SYNC-DATA-ID-LISTS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (string syncDataIdListsItem in this.SyncDataIdLists)
			{
				xmlWriter.WriteStartElement("SYNC-DATA-ID-LIST", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(syncDataIdListsItem);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		
	}

	#endregion
	
	#region Read from XML
	/// <summary>
	///  Reads elements of the CanGlobalTimeDomainProps object from the given XML file.
	/// </summary>
	/// <param name="xmlReader">XML stream used to read the data.</param>
	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
		base.ReadElementsFromXml(xmlReader);
		// Elements are read in a fixed order: VARIATION-POINT, then FUP, OFNS, OFS and SYNC lists.
		// Each is checked once. An element out of this order is not consumed by this method.
		if (xmlReader.NodeType == XmlNodeType.Element)
		{
			if (xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already assigned the new object, so this assignment
				// stores the same instance again.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// This moves the reader past the variation point's closing tag, so the next check
				// sees the following sibling.
				xmlReader.Read();
			}
			
		}
		if (xmlReader.NodeType == XmlNodeType.Element)
		{
			if (xmlReader.LocalName == "FUP-DATA-ID-LISTS")
			{
				// A self-closing wrapper has no children and no end tag. The Read after this block
				// steps past either the self-closing tag or the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
					    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUP-DATA-ID-LIST")
					    {
					        // The first Read steps onto the item's text. ReadContentAsString stops
					        // at the item's end tag, and the next Read moves past it.
					        string fupDataIdListsTempValue = string.Empty;
					        if (!xmlReader.IsEmptyElement)
					        {
					            xmlReader.Read();
					            fupDataIdListsTempValue = xmlReader.ReadContentAsString();
					        }
					        this.FupDataIdLists.Add(fupDataIdListsTempValue);
					        xmlReader.Read();
					    }
					    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FUP-DATA-ID-LISTS")
					    {
					        break;
					    }
					    else
					    {
							// Any other node is handed to HandleUnexpectedXmlNode. The loop relies
							// on that call moving the reader forward, or it would spin on the same
							// node.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, ("FUP-DATA-ID-LISTS"));
					    }
					}
				}
				xmlReader.Read();
			}
		}
		if (xmlReader.NodeType == XmlNodeType.Element)
		{
			if (xmlReader.LocalName == "OFNS-DATA-ID-LISTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
					    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFNS-DATA-ID-LIST")
					    {
					        string ofnsDataIdListsTempValue = string.Empty;
					        if (!xmlReader.IsEmptyElement)
					        {
					            xmlReader.Read();
					            ofnsDataIdListsTempValue = xmlReader.ReadContentAsString();
					        }
					        this.OfnsDataIdLists.Add(ofnsDataIdListsTempValue);
					        xmlReader.Read();
					    }
					    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OFNS-DATA-ID-LISTS")
					    {
					        break;
					    }
					    else
					    {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, ("OFNS-DATA-ID-LISTS"));
					    }
					}
				}
				xmlReader.Read();
			}
		}
		if (xmlReader.NodeType == XmlNodeType.Element)
		{
			if (xmlReader.LocalName == "OFS-DATA-ID-LISTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
					    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFS-DATA-ID-LIST")
					    {
					        string ofsDataIdListsTempValue = string.Empty;
					        if (!xmlReader.IsEmptyElement)
					        {
					            xmlReader.Read();
					            ofsDataIdListsTempValue = xmlReader.ReadContentAsString();
					        }
					        this.OfsDataIdLists.Add(ofsDataIdListsTempValue);
					        xmlReader.Read();
					    }
					    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OFS-DATA-ID-LISTS")
					    {
					        break;
					    }
					    else
					    {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, ("OFS-DATA-ID-LISTS"));
					    }
					}
				}
				xmlReader.Read();
			}
		}
		if (xmlReader.NodeType == XmlNodeType.Element)
		{
			if (xmlReader.LocalName == "SYNC-DATA-ID-LISTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
					    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-DATA-ID-LIST")
					    {
					        string syncDataIdListsTempValue = string.Empty;
					        if (!xmlReader.IsEmptyElement)
					        {
					            xmlReader.Read();
					            syncDataIdListsTempValue = xmlReader.ReadContentAsString();
					        }
					        this.SyncDataIdLists.Add(syncDataIdListsTempValue);
					        xmlReader.Read();
					    }
					    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SYNC-DATA-ID-LISTS")
					    {
					        break;
					    }
					    else
					    {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, ("SYNC-DATA-ID-LISTS"));
					    }
					}
				}
				xmlReader.Read();
			}
		}
	}
	#endregion
}
}
