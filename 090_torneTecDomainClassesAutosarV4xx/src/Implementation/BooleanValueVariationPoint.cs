/*
 * Holds a Boolean attribute-value variation point: an optional binding time, three string
 * attributes and an ordered mix of system-constant references and text. Values arrive through the
 * typed properties, through the name-keyed GetPropertyValue/SetPropertyValue pair, or from XML.
 * WriteAttributesAsXml and WriteElementsAsXml emit the same data back, and attributes are written
 * only when they are set. Each override calls the base class first and handles only the names the
 * base did not claim. The lazily built static TypeDescriptor lists the five properties by taking
 * their descriptors from the helper types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class BooleanValueVariationPoint : AutosarObject, IBooleanValueVariationPoint, IVariationPointProxy_ValueAccess
  {
    /// <summary>
    /// Meaningful only while _hasBindingTime is true; otherwise it holds the enum default or a
    /// stale value that is ignored.
    /// </summary>
    private BindingTimeEnum _bindingTime;
    /// <summary>
    /// Separates "not set" from the enum's default value, which a plain enum field cannot express.
    /// </summary>
    private bool _hasBindingTime;
    private string _blueprintValue;
    private string _sd;
    private string _shortLabel;
    /// <summary>
    /// Stays null until MixedContentItems is first read, which then creates it with this object as
    /// parent.
    /// </summary>
    private IBooleanValueVariationPoint_MixedContentItemsCollection _mixedContentItems;
    /// <summary>
    /// Shared by all instances and built once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public BooleanValueVariationPoint() : 
        base()
    {
    }
    
    public BooleanValueVariationPoint(IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    
    /// <summary>
    /// The getter throws unless a value has been assigned, so callers should test HasBindingTime
    /// first. The setter marks the value as set.
    /// </summary>
    public BindingTimeEnum BindingTime
    {
      get
      {
        if ((this.HasBindingTime == false))
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property \'BooleanValueVariationPoint.BindingTime\' failed. A value must" +
                  " be assigned first.");
        }
        return this._bindingTime;
      }
      set
      {
        this._bindingTime = value;
        this.HasBindingTime = true;
      }
    }
    
    /// <summary>
    /// Setting this to false unsets BindingTime without touching the stored enum value; the getter
    /// and the XML writer then ignore that value.
    /// </summary>
    public bool HasBindingTime
    {
      get
      {
        return this._hasBindingTime;
      }
      set
      {
        this._hasBindingTime = value;
      }
    }
    
    public string BlueprintValue
    {
      get
      {
        return this._blueprintValue;
      }
      set
      {
        this._blueprintValue = value;
      }
    }
    
    public string Sd
    {
      get
      {
        return this._sd;
      }
      set
      {
        this._sd = value;
      }
    }
    
    public string ShortLabel
    {
      get
      {
        return this._shortLabel;
      }
      set
      {
        // Check primitive type facets.
        if ((DomainClassHelpers.CheckPrimitiveIdentifierFacets(value) == false))
        {
          // A value that fails the identifier check is reported to the validator but is still
          // stored below, so invalid labels survive to serialization. The reported path is the
          // nearest referrable ancestor's ElementPath followed by "/.../"; with no such ancestor
          // the null path drops out and only "/.../" is left.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value, null));
        }
        this._shortLabel = value;
      }
    }
    
    /// <summary>
    /// Never returns null. The first read creates an empty collection, so calls such as
    /// GetPropertyValue or WriteElementsAsXml create it as a side effect.
    /// </summary>
    public IBooleanValueVariationPoint_MixedContentItemsCollection MixedContentItems
    {
      get
      {
        if ((this._mixedContentItems == null))
        {
          this._mixedContentItems = new BooleanValueVariationPoint_MixedContentItemsCollection(this);
        }
        return this._mixedContentItems;
      }
    }
    
    /// <summary>
    /// Deleted objects are skipped together with their children. The level is raised before the
    /// depth test and lowered afterwards, so the visitor returns to the caller's level. For
    /// example, with MaxLevel 1 and CurrentLevel 0, the level becomes 1 and the items are visited;
    /// starting at CurrentLevel 1, it becomes 2 and they are skipped.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit<BooleanValueVariationPoint>(this, role);
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.MixedContentItems.Count > 0)))
      {
        this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
      }
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// The order of PropertyDescriptors follows the Add calls below: BindingTime, BlueprintValue,
    /// Sd, ShortLabel, MixedContentItems.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(BooleanValueVariationPoint));
          _typeDescriptor.XsdName = "BOOLEAN-VALUE-VARIATION-POINT";
          _typeDescriptor.QualifiedName = "BooleanValueVariationPoint";
          _typeDescriptor.Description = "This class represents an attribute value variation point for Boolean attributes. N" +
              "ote that this class might be used in the extended meta-model on";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return BooleanValueVariationPoint.TypeDescriptor;
    }
    
    /// <summary>
    /// An unset BindingTime comes back as null with found set to true, instead of the exception the
    /// property getter throws, so generic callers can probe it safely. Names that neither the base
    /// nor this class knows return null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue;
      returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }
      // BindingTime
      if ((propertyName == "BindingTime"))
      {
        found = true;
        if (this.HasBindingTime)
        {
          return this.BindingTime;
        }
        else
        {
          return null;
        }
      }
      // BlueprintValue
      if ((propertyName == "BlueprintValue"))
      {
        found = true;
        return this.BlueprintValue;
      }
      // Sd
      if ((propertyName == "Sd"))
      {
        found = true;
        return this.Sd;
      }
      // ShortLabel
      if ((propertyName == "ShortLabel"))
      {
        found = true;
        return this.ShortLabel;
      }
      // MixedContentItems
      if ((propertyName == "MixedContentItems"))
      {
        found = true;
        return this.MixedContentItems;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// Returns true once a property name is recognised. A null BindingTime unsets it, and any other
    /// value is unboxed to BindingTimeEnum. String properties use "as", so a value that is not a
    /// string is stored as null. MixedContentItems expects a sequence of mixed content items.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      IEnumerator<IBooleanValueVariationPoint_MixedContentItem> enumerator;
      // base property values
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // BindingTime
      if ((propertyName == "BindingTime"))
      {
        if ((value == null))
        {
          this.HasBindingTime = false;
          return true;
        }
        else
        {
          this.BindingTime = ((BindingTimeEnum)(value));
          return true;
        }
      }
      // BlueprintValue
      if ((propertyName == "BlueprintValue"))
      {
        this.BlueprintValue = value as string;
        return true;
      }
      // Sd
      if ((propertyName == "Sd"))
      {
        this.Sd = value as string;
        return true;
      }
      // ShortLabel
      if ((propertyName == "ShortLabel"))
      {
        this.ShortLabel = value as string;
        return true;
      }
      // MixedContentItems
      if ((propertyName == "MixedContentItems"))
      {
        // Existing items are cleared before the new sequence is copied in, so the assignment
        // replaces rather than appends.
        this.MixedContentItems.Clear();
        enumerator = (value as IEnumerable<IBooleanValueVariationPoint_MixedContentItem>).GetEnumerator();
        for (
        ; enumerator.MoveNext(); 
        )
        {
          IBooleanValueVariationPoint_MixedContentItem tempCol = enumerator.Current;
          // Add sets each copied item's ParentElement to this collection.
          this.MixedContentItems.Add(tempCol);
        }
        return true;
      }
      return false;
    }
    
    /// <summary>
    /// A non-null target first deletes its own children through DeleteChild(null) and is flagged as
    /// deleted. It is then removed from the items. Null is passed straight on to the collection.
    /// The membership check runs after the flagging, so an object that is not a child is flagged
    /// and then rejected with ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if ((objectToBeDeleted != null))
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (((objectToBeDeleted == null) 
                  || this.MixedContentItems.Contains((objectToBeDeleted as IBooleanValueVariationPoint_MixedContentItem))))
      {
        this.MixedContentItems.DeleteChild(objectToBeDeleted);
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // Attribute: BindingTime
      if (this.HasBindingTime)
      {
        xmlWriter.WriteStartAttribute("BINDING-TIME");
        // The enum name is written with underscores turned into hyphens; a member named A_B is
        // written as "A-B". ReadAttributesFromXml reverses this.
        xmlWriter.WriteString(this.BindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      // Attribute: BlueprintValue
      if ((this.BlueprintValue != null))
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      // Attribute: Sd
      if ((this.Sd != null))
      {
        xmlWriter.WriteStartAttribute("SD");
        xmlWriter.WriteString(this.Sd);
        xmlWriter.WriteEndAttribute();
      }
      // Attribute: ShortLabel
      if ((this.ShortLabel != null))
      {
        xmlWriter.WriteStartAttribute("SHORT-LABEL");
        xmlWriter.WriteString(this.ShortLabel);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <summary>
    /// Items are written in list order, so text and references keep their interleaving. Both
    /// reference kinds become namespaced elements that wrap the reference's own XML, and string
    /// items become plain text content.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if ((this.MixedContentItems.Count > 0))
      {
        IEnumerator<IBooleanValueVariationPoint_MixedContentItem> enumerator = this.MixedContentItems.GetEnumerator();
        bool isVisible = enumerator.MoveNext();
        while (isVisible)
        {
          // Cleared on each pass, so the outer loop ends unless an inner loop advances. An item
          // that matches none of the three types therefore stops the output at that item. When the
          // list runs out, Current no longer matches any type and all loops end.
          isVisible = false;
          while ((enumerator.Current is ISwSystemconstSyscStringObjectRef))
          {
            ISwSystemconstSyscStringObjectRef newVar = ((ISwSystemconstSyscStringObjectRef)(enumerator.Current));
            xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
            newVar.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isVisible = enumerator.MoveNext();
          }
          while ((enumerator.Current is ISwSystemconstSyscObjectRef))
          {
            ISwSystemconstSyscObjectRef newVar1 = ((ISwSystemconstSyscObjectRef)(enumerator.Current));
            xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
            newVar1.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isVisible = enumerator.MoveNext();
          }
          while ((enumerator.Current is IStringObject))
          {
            IStringObject newVar2 = ((IStringObject)(enumerator.Current));
            xmlWriter.WriteString(newVar2.Value);
            isVisible = enumerator.MoveNext();
          }
        }
      }
    }
    
    /// <summary>
    /// Called once per attribute with the reader on that attribute. Each known name is handled and
    /// the method returns; unknown names are left unchanged. If the binding time cannot be parsed
    /// after hyphens are turned back into underscores, BindingTime keeps its previous state.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Attribute: BINDING-TIME
      if ((xmlReader.LocalName == "BINDING-TIME"))
      {
        BindingTimeEnum value;
        if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "BindingTime"))
        {
          this.BindingTime = value;
        }
        return;
      }
      // Attribute: BLUEPRINT-VALUE
      if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
      // Attribute: SD
      if ((xmlReader.LocalName == "SD"))
      {
        this.Sd = xmlReader.ReadContentAsString();
        return;
      }
      // Attribute: SHORT-LABEL
      if ((xmlReader.LocalName == "SHORT-LABEL"))
      {
        this.ShortLabel = xmlReader.ReadContentAsString();
        return;
      }
    }
    
    /// <summary>
    /// Reads mixed content in document order. Each reference element appends a new item and reads
    /// into it, and each text node appends a string item, so WriteElementsAsXml reproduces the same
    /// sequence. The starting element name and depth are saved after the base call and decide when
    /// the loop leaves the parent's content.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      string sCurrentElementName;
      int currentElementDepth;
      base.ReadElementsFromXml(xmlReader);
      sCurrentElementName = xmlReader.LocalName;
      currentElementDepth = xmlReader.Depth;
      for (
      ; true; 
      )
      {
        // Element: SYSC-STRING-REF
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "SYSC-STRING-REF")))
        {
          ((IXmlFormat)(this.MixedContentItems.AddNewSwSystemconstSyscStringObjectRef())).ReadFromXml(xmlReader);
          // Moves past the child element that was just read so the next iteration sees the
          // following sibling or text.
          xmlReader.Read();
        }
        else
        {
          // Element: SYSC-REF
          if (((xmlReader.NodeType == XmlNodeType.Element) 
                      && (xmlReader.LocalName == "SYSC-REF")))
          {
            ((IXmlFormat)(this.MixedContentItems.AddNewSwSystemconstSyscObjectRef())).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          else
          {
            IStringObject tempStringObject;
            if ((xmlReader.NodeType == XmlNodeType.Text))
            {
              if ((xmlReader.IsEmptyElement == false))
              {
                tempStringObject = this.MixedContentItems.AddNewStringObject();
                // ReadContentAsString consumes the text and leaves the reader on the next node, so
                // no extra Read is needed here.
                tempStringObject.Value = xmlReader.ReadContentAsString();
              }
            }
            else
            {
              // The loop stops at an end element, at a node with the parent's own name, or at a
              // node no deeper than where reading began. Anything else is handed to
              // HandleUnexpectedXmlNode.
              if ((xmlReader.NodeType == XmlNodeType.EndElement || (xmlReader.LocalName == sCurrentElementName || xmlReader.Depth <= currentElementDepth)))
              {
                break;
              }
              else
              {
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, sCurrentElementName);
              }
            }
          }
        }
      }
    }
  }
}
