using System;

using System.Xml;

using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

{

/// <summary>
/// Model element for a routing group of data units whose communication can be switched on and off;
/// it adds a variation point, a communication mode string and a list of conditional references to
/// data-unit triggerings on top of the identifiable base.
/// </summary>
public class PdurIPduGroup : AutosarIdentifiableObject, IPdurIPduGroup{

private IVariationPoint _variationPoint;
private String _communicationMode;
private IPduTriggeringRefConditionalCollection _iPdus;
private static ITypeDescriptor _typeDescriptor;
/// <summary>
/// Initializes a new instance of the PdurIPduGroup class.
/// </summary>
public PdurIPduGroup()
		{
}

/// <summary>
/// Initializes a new instance of the PdurIPduGroup class. 
/// </summary>
/// <param name="parent">The parent of this object.</param>
public PdurIPduGroup(IAutosarObjectBase parent)
					:base(parent)
		{
}

/// <summary>
/// Initializes a new instance of the PdurIPduGroup class.
/// </summary>
/// <param name="shortName">The ShortName (node name) of this PdurIPduGroup.</param>
public PdurIPduGroup(String shortName)
					:base(shortName)
		{
}


#region IPdurIPduGroup Members


/// <summary>
/// The variation point used to weed out unrequired parameters of this PDUR I-PDU group. If the condition is not fulfilled during variant configuration, the corresponding model element can be removed from the variant one instantiates from this blueprint. 
/// </summary>
public IVariationPoint VariationPoint {
	get {
		return _variationPoint;
	} 
	set {
		_variationPoint = value;
		if (value != null)
		{
			// Setting the property also claims the new value as a child, so later deletion and
			// traversal resolve back to this group; a null value only clears the field.
			value.ParentElement = this;
		}
	}
}



/// <summary>
/// This attribute denotes whether the communication of a PDUR I-PDU group is enabled or disabled.
/// </summary>
public String CommunicationMode {
	get {
		return _communicationMode;
	} 
	set {
		_communicationMode = value;
	}
	
		
}



/// <summary>
/// Collection of all IPdus members.
/// </summary>
public IPduTriggeringRefConditionalCollection IPdus {
	get {
		if (_iPdus == null)
		{
			// Created on first read, so the getter never returns null and callers such as the
			// indexer, visitor and writer can test Count directly.
			_iPdus = new PduTriggeringRefConditionalCollection(this);
		}
		return _iPdus;
	}
}


#endregion

public override IAutosarReferrableObject this[string shortName]
{
  get
  {
    // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations,
    // VariationPoint, then IPdus, and the first match wins; when two children hold the same short
    // name, the earlier one in this order hides the later one.
    IAutosarReferrableObject temp;
    if (this.Desc != null)
    {
      temp = this.Desc[shortName];
      if (temp != null) {
        return temp;
      }
    }
    if (this.AdminData != null)
    {
      temp = this.AdminData[shortName];
      if (temp != null) {
        return temp;
      }
    }
    if (this.Introduction != null)
    {
      temp = this.Introduction[shortName];
      if (temp != null) {
        return temp;
      }
    }
    // Annotations is read without a null check, unlike the optional children above, so this step
    // relies on the base class always providing a collection.
    temp = this.Annotations[shortName];
    if (temp != null) {
      return temp;
    }
    if (this.VariationPoint != null)
    {
      temp = this.VariationPoint[shortName];
      if (temp != null) {
        return temp;
      }
    }
    temp = this.IPdus[shortName];
    if (temp != null) {
      return temp;
    }
    return null;
  }
}

/// <summary>
/// Create an object of type <see cref="IVariationPoint"/> that is set to the VariationPoint property.
/// </summary>
/// <remarks>
/// Creates an object of type IVariationPoint that becomes part of this PdurIPduGroup.<br />
/// Sets the VariationPoint property to the created IVariationPoint.
/// </remarks>
/// <returns>The newly created IVariationPoint.</returns>
public IVariationPoint CreateVariationPoint()
{
	// Replaces any variation point already present instead of adding a second one, and the setter
	// parents the new object to this group.
	VariationPoint = V4xxMain.Factory.CreateVariationPoint();
	return VariationPoint;
}


/// <summary>
/// Process all children via the visitor interface.
/// </summary>
/// <param name="visitor">The visitor that accesses this object.</param>
/// <param name="role">The role with which this object is processed, e.g. "theArPackage".</param>
public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped entirely, together with its whole subtree.
			if (IsDeleted)
				return;
				
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so
			// MaxLevel limits how deep the traversal goes; with MaxLevel 0 only this object itself
			// is visited.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && IPdus.Count > 0)
			{
				IPdus.AcceptVisitor(visitor, "IPdus");
			}
			visitor.CurrentLevel--;
		}


#region XML parsing

			
	
///<summary>
/// Provides information on the meta model class 'PdurIPduGroup'.        
///</summary>
public static ITypeDescriptor TypeDescriptor {
	get {
		if (_typeDescriptor == null)
		{
			_typeDescriptor = new TypeDescriptor(typeof(PdurIPduGroup));
			_typeDescriptor.XsdName = "PDUR-I-PDU-GROUP";
			_typeDescriptor.QualifiedName = "PdurIPduGroup";
			_typeDescriptor.Description = "The AUTOSAR PduR will enable and disable the sending of configurable groups of IPdus during runtime according to the AUTOSAR PduR specification.";
			_typeDescriptor.RecommendedPackage = "PdurIPduGroups";
			_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
			
			_typeDescriptor.LifeCycleStatus = "valid";

		// Interfaces
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IPdurIPduGroupHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

		// Properties inherited from interfaces
			_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

		// own Properties
			_typeDescriptor.PropertyDescriptors.Add(IPdurIPduGroupHelper.TypeDescriptor.PropertyDescriptors["CommunicationMode"]);
			_typeDescriptor.PropertyDescriptors.Add(IPdurIPduGroupHelper.TypeDescriptor.PropertyDescriptors["IPdus"]);
		}
		return _typeDescriptor;
	}
}

///<summary>
/// Returns the TypeDescriptor of this AUTOSAR object.
///</summary>
public override ITypeDescriptor GetTypeDescriptor()
{
	return TypeDescriptor;
}

///<summary>
/// Returns the value of the specified property
///</summary>
public override Object GetPropertyValue(string propertyName, ref bool found)
{
	// The base class gets the first chance at the name, so a base property with the same name as
	// one here always wins.
	Object result = base.GetPropertyValue(propertyName, ref found);
	if (found)
	{
		return result;
	}
	switch (propertyName) 
	{
	case "VariationPoint": 
		found = true;
		return VariationPoint;
	case "CommunicationMode": 
		found = true;
		return CommunicationMode;
	case "IPdus": 
		found = true;
		return IPdus;
	default: 
		found = false;
		return null;
	}
}

///<summary>
/// Sets the value of the given property.
///</summary>
public override bool SetPropertyValue(string propertyName, object value)
{
	if (base.SetPropertyValue(propertyName, value))
	{
		return true;
	}
	switch (propertyName)
	{
		case "VariationPoint":
			VariationPoint = value as IVariationPoint;
			return true;
		case "CommunicationMode":
			CommunicationMode = value as string;
			return true;
		case "IPdus":
			// The list is cleared before the new items are copied in, so the value given fully
			// replaces the current contents; a null value throws from the enumerator call once the
			// list has been emptied.
			IPdus.Clear();
			IEnumerator<IPduTriggeringRefConditional> enumerator = (value as IEnumerable<IPduTriggeringRefConditional>).GetEnumerator();
			while(enumerator.MoveNext())
			{
				IPduTriggeringRefConditional currentItem = enumerator.Current;
				IPdus.Add(currentItem);
			}
			return true;
	}
	return false;
}

/// <summary>
/// Marks the child for deletion.<br/>
/// It is not physically removed from the model repository until ARObjectCollection.Flush() is called.
/// </summary>
public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if(objectToBeDeleted != null)
			{
				// Passing null to the child makes it clear its own children first; every null
				// check further down matches that call and routes it to the short name fragments,
				// which are the first branch.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}


			if(objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}

			if(objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}

			if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if(objectToBeDeleted != null) return;
			}

			if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}

			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}

			if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if(objectToBeDeleted != null) return;
			}

			if(objectToBeDeleted == null || IPdus.Contains(objectToBeDeleted as IPduTriggeringRefConditional))
			{
				IPdus.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only when the object is not null and is not held by any child slot or
			// collection of this group.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
			
/// <summary>
/// Writes the child object as an XML fragment.
/// </summary>
/// <param name="xmlWriter">The XML writer to which this object should be written.</param>
public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
{
	// Base elements are written first, then the elements of this group in a fixed order; reading
	// expects them in the same order.
	base.WriteElementsAsXml(xmlWriter);
	
	
	if (VariationPoint != null)
	{
		xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
		VariationPoint.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
	}
		
	// Only a null mode is left out; an empty string is still written as an empty element.
	if (_communicationMode != null)
	{
		xmlWriter.WriteStartElement("COMMUNICATION-MODE", XmlFormatHelpers.ArNamespaceUrl);
		xmlWriter.WriteString(CommunicationMode);
		xmlWriter.WriteEndElement();
	}
		
	if (IPdus.Count > 0)
	{
		xmlWriter.WriteStartElement("I-PDUS", XmlFormatHelpers.ArNamespaceUrl);
		foreach (PduTriggeringRefConditional val in IPdus)
		{
			xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
			val.WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		xmlWriter.WriteEndElement();
	}
}

			/// <summary>
/// read elements from XmlReader.
/// </summary>
/// <param name="xmlReader">The XML reader from which this object should be read.</param>
public override void ReadElementsFromXml(XmlReader xmlReader)
{
	// Each optional element is looked for only once and in the order it is written; an element
	// that appears out of order is not picked up by these checks.
	base.ReadElementsFromXml(xmlReader);
	
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
	{
		VariationPoint = CreateVariationPoint();
		VariationPoint.ReadFromXml(xmlReader);
		// Moves past the end tag of the variation point so the next check sees the element that
		// follows.
		xmlReader.Read();
	}
		
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-MODE")
	{
		// An empty element leaves the mode unchanged, so it stays null instead of becoming an
		// empty string.
		if(!xmlReader.IsEmptyElement)
		{
			xmlReader.Read();
			XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-MODE");
			CommunicationMode = xmlReader.ReadContentAsString();
		}
		xmlReader.Read();
	}
		
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDUS")
	{
		if(!xmlReader.IsEmptyElement)
		{
			xmlReader.Read();
			while (true)
			{
				if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
				{
					// Each entry is appended in document order, so reading adds to the entries
					// already in the list rather than replacing them.
					IPdus.AddNew().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-PDUS")
				{
					break;
				}
				else
				{
					// Every node other than an entry or the closing tag of the list is passed to
					// this shared handler, which has to move the reader forward for the loop to
					// end.
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-PDUS");
				}
			}
		}
		xmlReader.Read();
	}
}
#endregion
}
}
