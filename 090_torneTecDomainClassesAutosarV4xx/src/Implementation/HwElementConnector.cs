/*
 * Represents a connector between hardware elements as a node in an AUTOSAR object tree. It holds
 * single optional children (Desc, Category, Introduction, AdminData, VariationPoint) and three
 * lists that are created on first read: element references, pin group connectors and pin
 * connectors. The setters make each assigned child point back to this object as its parent.
 * Shortname lookup, visitor traversal, XML writing and XML reading all walk these children in one
 * fixed order, and the reader checks each element only once, in that order. Generic property
 * access tries the base class first, and a static type descriptor built on first use lists the
 * same properties.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class HwElementConnector : AutosarObject, IDescribable, IHwElementConnector, IHasVariationPoint
  {
  
    
    //
    // public properties 
    //

    /// <remarks />
    public IMultiLanguageOverviewParagraph Desc
    {
      get => _desc;
      set
      {
        _desc = value;
        // Assigning null only clears the field; the previous child is not detached, so its
        // ParentElement still points here.
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IMultiLanguageOverviewParagraph _desc;

    /// <remarks />
    public string Category
    {
      get => _category;
      set
      {
      // A value that fails the facet check is reported to the validator but is still stored below.
      // The reported path is the nearest referrable ancestor's ElementPath plus "/.../". With no
      // such ancestor, the null-conditional yields null and the path is just "/.../".
      if (!DomainClassHelpers.CheckCategoryStringFacets(value))
    FoundationMain.Validator.SubmitMessage(this,
        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
            "Category",
            value,
          null));
      _category = value;
      }
    }
    private string _category;

    /// <remarks />
    public IDocumentationBlock Introduction
    {
      get => _introduction;
      set
      {
        _introduction = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IDocumentationBlock _introduction;

    /// <remarks />
    public IAdminData AdminData
    {
      get => _adminData;
      set
      {
        _adminData = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IAdminData _adminData;
    
    /// <remarks />
    public IHwElementObjectRefCollection HwElementRefs
    {
      get
      {
        // The getter never returns null, because the collection is created here with this object
        // as its parent. AcceptVisitor, WriteElementsAsXml, DeleteChild and the indexer all read
        // these getters, so each of them creates the empty collections as a side effect.
        if (_hwElementRefs == null)
        {
          _hwElementRefs = new HwElementObjectRefCollection(this);
        }
        return _hwElementRefs;
      }
    }
    /// <summary>
    /// Stays null until the HwElementRefs getter is first read.
    /// </summary>
    private HwElementObjectRefCollection _hwElementRefs = null;

    /// <remarks />
    public IHwPinGroupConnectorCollection HwPinGroupConnections
    {
      get
      {
        if (_hwPinGroupConnections == null)
        {
          _hwPinGroupConnections = new HwPinGroupConnectorCollection(this);
        }
        return _hwPinGroupConnections;
      }
    }
    private HwPinGroupConnectorCollection _hwPinGroupConnections = null;

    /// <remarks />
    public IHwPinConnectorCollection HwPinConnections
    {
      get
      {
        if (_hwPinConnections == null)
        {
          _hwPinConnections = new HwPinConnectorCollection(this);
        }
        return _hwPinConnections;
      }
    }
    private HwPinConnectorCollection _hwPinConnections = null;

    /// <summary>
    /// Provides variation points
    /// </summary>
    /// <remarks />
    public IVariationPoint VariationPoint
    {
      get => _variationPoint;
      set
      {
        _variationPoint = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IVariationPoint _variationPoint;

    //
    // public constructors
    //

    public HwElementConnector() { }
    
    /// <summary>
    /// Passes the parent to the base class, which sets the tree link at construction time instead
    /// of through a later setter.
    /// </summary>
    public HwElementConnector(IAutosarObjectBase parent) : base(parent) { }

    //
    // other methods available for client usage
    //
    /// <summary>
    /// Gets the child object identified by its shortname. Shortname is case sensitive.
    /// </summary>
    /// <param name="shortName">The shortname of a potential child. Shortname is case sensitive.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches the children in a fixed order: Desc, Introduction, AdminData, the pin group
      // connectors, the pin connectors, then VariationPoint. The first non-null hit wins, so if a
      // shortname occurs under two children, the earlier one is returned. The element reference
      // list is not searched.
      get
      {
        IAutosarReferrableObject referrableObject;
        if (this.Desc != null)
        {
          referrableObject = this.Desc[shortName];
          if(referrableObject != null)
            return referrableObject;
        }

        if (this.Introduction != null)
        {
          referrableObject = this.Introduction[shortName];
          if(referrableObject != null)
            return referrableObject;
        }

        if (this.AdminData != null)
        {
          referrableObject = this.AdminData[shortName];
          if(referrableObject != null)
            return referrableObject;
        }


        // No null check is needed here, because the collection getters create the lists when they
        // are absent.
        referrableObject = this.HwPinGroupConnections[shortName];
        if(referrableObject != null)
          return referrableObject;
        
        referrableObject = this.HwPinConnections[shortName];
        if(referrableObject != null)
          return referrableObject;
        
        if (this.VariationPoint != null)
        {
          referrableObject = this.VariationPoint[shortName];
          if(referrableObject != null)
            return referrableObject;
        }

        return null;
      }
    }
    
    /// <remarks />
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      // Replaces any existing Desc through the setter, so the new child gets this object as its
      // parent. The old child is not marked deleted.
      this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
  
      return this.Desc;
    }

    /// <remarks />
    public IDocumentationBlock CreateIntroduction()
    {
      this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
  
      return this.Introduction;
    }

    /// <remarks />
    public IAdminData CreateAdminData()
    {
      this.AdminData = V4xxMain.Factory.CreateAdminData();
  
      return this.AdminData;
    }

    /// <remarks />
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
  
      return this.VariationPoint;
    }

    //
    // visitor pattern
    //
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely, and so are all of its children.
      if(IsDeleted)
        return;

    visitor.Visit(this, role);
      // Children are visited one level deeper than this node. Example: with MaxLevel 0 and
      // CurrentLevel 0, the node is visited, the level becomes 1, every child test fails, and no
      // child is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }      
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }      
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }      
      // Empty collections are not visited. Reading Count goes through the getter, which creates
      // the collection if it is missing.
      if (visitor.CurrentLevel <= visitor.MaxLevel && HwElementRefs.Count > 0)
      {
        HwElementRefs.AcceptVisitor(visitor, "HwElementRefs");
      }      
      if (visitor.CurrentLevel <= visitor.MaxLevel && HwPinGroupConnections.Count > 0)
      {
        HwPinGroupConnections.AcceptVisitor(visitor, "HwPinGroupConnections");
      }      
      if (visitor.CurrentLevel <= visitor.MaxLevel && HwPinConnections.Count > 0)
      {
        HwPinConnections.AcceptVisitor(visitor, "HwPinConnections");
      }      
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the level so that siblings of this node are visited at the same depth. It must
      // stay paired with the increment above.
      visitor.CurrentLevel--;
    }
    //
    // other helpers
    //
    private static ITypeDescriptor _typeDescriptor = null;
    
    /// <summary>
    /// Built once on first access and then shared by all instances. The property descriptors come
    /// from the interface helpers, and their order matches the order used by the XML writer.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(HwElementConnector));
          _typeDescriptor.XsdName = @"HW-ELEMENT-CONNECTOR";
          _typeDescriptor.QualifiedName = "HwElementConnector";
          _typeDescriptor.Description = @"This meta-class represents the ability to connect two hardware elements. The details of the connection can be refined by hwPinGroupConnection.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
          _typeDescriptor.PropertyDescriptors.Add(IHwElementConnectorHelper.TypeDescriptor.PropertyDescriptors["HwElementRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHwElementConnectorHelper.TypeDescriptor.PropertyDescriptors["HwPinGroupConnections"]);
          _typeDescriptor.PropertyDescriptors.Add(IHwElementConnectorHelper.TypeDescriptor.PropertyDescriptors["HwPinConnections"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);


        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the shared static descriptor instead of a per-instance one.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Base-class properties take precedence. For a known name, found is set to true even when the
    /// returned value is null. The three collection names never return null, because the getters
    /// create the lists.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      Object res = base.GetPropertyValue(propertyName, ref found);
      if(found)
        return res;
    
      if(propertyName == "Desc")
      {
        found = true;
        return Desc;
      }
      if(propertyName == "Category")
      {
        found = true;
        return Category;
      }
      if(propertyName == "Introduction")
      {
        found = true;
        return Introduction;
      }
      if(propertyName == "AdminData")
      {
        found = true;
        return AdminData;
      }
      if(propertyName == "HwElementRefs")
      {
        found = true;
        return HwElementRefs;
      }
      if(propertyName == "HwPinGroupConnections")
      {
        found = true;
        return HwPinGroupConnections;
      }
      if(propertyName == "HwPinConnections")
      {
        found = true;
        return HwPinConnections;
      }
      if(propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true as soon as the base class handles the name. Single-valued properties use an
    /// `as` cast, so a value of the wrong type is stored as null and the call still returns true.
    /// Category goes through its setter, so the facet check applies here too.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
       if(base.SetPropertyValue(propertyName, value))
        return true;
  
  
      if(propertyName == "Desc")
      {
        Desc = value as IMultiLanguageOverviewParagraph;
        return true;
      }
      if(propertyName == "Category")
      {
        Category = value as String;
        return true;
      }
      if(propertyName == "Introduction")
      {
        Introduction = value as IDocumentationBlock;
        return true;
      }
      if(propertyName == "AdminData")
      {
        AdminData = value as IAdminData;
        return true;
      }
      if(propertyName == "HwElementRefs")
      {
        // The collection is cleared before enumeration begins, so value must be a non-null
        // enumerable of IHwElementObjectRef. Its items are then added one by one through Add.
        HwElementRefs.Clear();
        var enumerator = (value as IEnumerable<IHwElementObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var item = enumerator.Current;
          HwElementRefs.Add(item);
        }          
        return true;
      }
      if(propertyName == "HwPinGroupConnections")
      {
        HwPinGroupConnections.Clear();
        var enumerator = (value as IEnumerable<IHwPinGroupConnector>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var item = enumerator.Current;
          HwPinGroupConnections.Add(item);
        }          
        return true;
      }
      if(propertyName == "HwPinConnections")
      {
        HwPinConnections.Clear();
        var enumerator = (value as IEnumerable<IHwPinConnector>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var item = enumerator.Current;
          HwPinConnections.Add(item);
        }          
        return true;
      }
      if(propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    /// <summary>
    /// There are two modes. With null, every branch runs: all single children are cleared and each
    /// collection gets DeleteChild(null), and the method ends at the VariationPoint branch. With a
    /// child, the object first has its own children removed recursively and is flagged IsDeleted.
    /// The first slot that holds it by reference is then cleared, and the method returns.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if(objectToBeDeleted != null)
      {
		objectToBeDeleted.DeleteChild(null);
	    objectToBeDeleted.IsDeleted = true;
      }

      if(objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if(objectToBeDeleted != null) return;
      } 
      
      if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if(objectToBeDeleted != null) return;
      } 
      
      if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if(objectToBeDeleted != null) return;
      } 
      
      // The `as` cast passes null to Contains when the object is not a pin group connector. The
      // branch is then taken only in delete-all mode.
      if(objectToBeDeleted == null || HwPinGroupConnections.Contains(objectToBeDeleted as IHwPinGroupConnector))
      {
        HwPinGroupConnections.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      } 
      
      if(objectToBeDeleted == null || HwPinConnections.Contains(objectToBeDeleted as IHwPinConnector))
      {
        HwPinConnections.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      } 
      
      if(objectToBeDeleted == null || HwElementRefs.Contains(objectToBeDeleted as IHwElementObjectRef))
      {
        HwElementRefs.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      }
      // This branch returns even when the object is not the VariationPoint, as long as the call is
      // in delete-all mode. That keeps the delete-all path away from the throw below.
      if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      } 
      
      
      // An object that matches no branch ends up here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// The base-class elements are written first, then each child in schema order in the AUTOSAR
    /// namespace. A null single child or an empty collection is omitted completely. A Category set
    /// to the empty string is still written, as an empty CATEGORY element.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if(Desc != null)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);

        Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if(_category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);

        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }

      if(Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);

        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if(AdminData != null)
      {
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);

        AdminData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each list is written as a plural wrapper element that contains one singular element per
      // item. The item's own content goes inside that element.
      if(HwElementRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("HW-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);

        foreach(var item in HwElementRefs)
        {
          xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);

          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }      
      if(HwPinGroupConnections.Count > 0)
      {
        xmlWriter.WriteStartElement("HW-PIN-GROUP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);

        foreach(var item in HwPinGroupConnections)
        {
          // Items must be instances of the concrete HwPinGroupConnector class. Any other
          // implementation of the interface makes this cast throw.
          HwPinGroupConnector i = (HwPinGroupConnector)item;
          xmlWriter.WriteStartElement("HW-PIN-GROUP-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);

          i.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }      
      if(HwPinConnections.Count > 0)
      {
        xmlWriter.WriteStartElement("HW-PIN-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);

        foreach(var item in HwPinConnections)
        {
          // The same concrete-type requirement applies here, for HwPinConnector.
          HwPinConnector i = (HwPinConnector)item;
          xmlWriter.WriteStartElement("HW-PIN-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);

          i.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }      
      if(VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);

        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// After the base elements are read, the reader is expected to sit on the next child element.
    /// Each optional element is tested once, in the same order the writer uses. An element that
    /// appears out of order is therefore not consumed by this method.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        this.Desc = CreateDesc();
        Desc.ReadFromXml(xmlReader);
        // Advances from where ReadFromXml leaves the reader onto the next sibling, so the
        // following element check sees it.
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {

        // An empty CATEGORY element leaves Category unchanged rather than setting it to an empty
        // string. Otherwise the reader moves onto the text node, and ReadContentAsString reads it
        // and stops at the end tag. The Read below then steps past that end tag.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"CATEGORY");
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        // CreateIntroduction replaces any Introduction set earlier, then the new object reads its
        // own content.
        this.Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = CreateAdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REFS")
      {
        // An empty wrapper skips the loop, and a single Read steps past it. A non-empty wrapper
        // loops until its own end tag. HandleUnexpectedXmlNode must advance the reader or throw,
        // otherwise this loop never ends.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          
          while(true)
          {
            
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
            {
              // AddNew creates the item through the factory and attaches it to the list before it
              // reads its content.
              HwElementRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-ELEMENT-REFS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"HW-ELEMENT-REFS");
          }
        }
        // Steps past the wrapper's end tag, or past the self-closing wrapper, onto the next
        // sibling.
        xmlReader.Read();
      }      
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-CONNECTIONS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          
          while(true)
          {
            
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-CONNECTOR")
            {
              // Same pattern as the element references. Each pin group connector is appended and
              // parented before it reads its own content.
              HwPinGroupConnections.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-PIN-GROUP-CONNECTIONS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"HW-PIN-GROUP-CONNECTIONS");
          }
        }
        xmlReader.Read();
      }      
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-CONNECTIONS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          
          while(true)
          {
            
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-CONNECTOR")
            {
              // Each pin connector is created, parented and then read in place, so the list keeps
              // the document order.
              HwPinConnections.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-PIN-CONNECTIONS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"HW-PIN-CONNECTIONS");
          }
        }
        xmlReader.Read();
      }      
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // VariationPoint is the last element this method reads. Anything after it is left for the
        // caller's reader handling.
        this.VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
