using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Description of component instance for which rapid prototyping support is implemented.
  /// </summary>
  public class RptComponent : AutosarIdentifiableObject, IRptComponent
  {
    /// <summary>
    /// Initializes a new instance of <see cref="RptComponent"/>.
    /// </summary>
    public RptComponent()
    {
    }

    /// <summary>
    /// Initializes a new instance of <see cref="RptComponent"/>.
    /// </summary>
    /// <param name="parent">Parent of the new object.</param>
    public RptComponent(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    /// <summary>
    /// Initializes a new instance of <see cref="RptComponent"/> with shortname.
    /// </summary>
    /// <param name="shortName">shortName of the new object.</param>
    public RptComponent(string shortName)
      : base(shortName)
    {
    }

    #region IRptComponent Members

    /// <summary>
    /// The collection is created on first access and owned by this object, so McDataAssignments
    /// never returns null.
    /// </summary>
    private IRoleBasedMcDataAssignmentCollection _mcDataAssignments;

    /// <summary>
    /// Ordered list of MC-DataAssignments related to this RptComponent which
    /// (together with further specification) define the Software Architecture and the Behavior
    /// for the  MC-DataModel expression. Note that the RptComponent itself (as black box) provides no
    /// realization (RptImplPolicy = 0).
    /// </summary>
    public IRoleBasedMcDataAssignmentCollection McDataAssignments
    {
      get
      {
        if (_mcDataAssignments == null)
        {
          // This object is passed as the collection's parent so that items added later can be
          // linked back to it.
          _mcDataAssignments = new RoleBasedMcDataAssignmentCollection(this);
        }
        return _mcDataAssignments;
      }
    }

    private IRptImplPolicy _rpImplPolicy;

    /// <summary>
    /// Gets or sets a new RpImplPolicy object which is associated with this RptComponent.
    /// The containment in a collection in handled internally.
    /// If the new value is not null, the parent of new object is set to this object.
    /// </summary>
    /// <remarks>
    /// Description: binds an RPT software architecture description with a deterministic ordering of implicit invocations.
    /// Note that the attribute RptComponent.RptImpPolicy deviates from the usual naming convention
    /// for BSW implementation policies in that "XyzImpPolicy" is the type name related to the
    /// attribute Xyz.
    /// </remarks>
    public IRptImplPolicy RpImplPolicy
    {
      get => _rpImplPolicy;
      set
      {
        _rpImplPolicy = value;
        // Assigning null detaches the policy from this object but does not reset the old policy's
        // ParentElement.
        if (value != null) // link from parent to this object
        {
          value.ParentElement = this;
        }
      }
    }

    private IRptExecutableEntityCollection _rptExecutableEntitys;

    /// <summary>
    /// This aggregation element might  be defined (in addition to RptImplPolicy)
    /// if this RptComponent shall provide a realization (as white box). In this case
    /// the complete content of this element is provided in form of ExecutableEntitys. The processElement will
    /// represent the content of this element in form of RunnableEntitys. Note that due to the strict separation
    /// of design aspects and runtime aspects the content of this element is redundant and must be
    /// identical with the content of the maximal AUTOSAR-OS or OSEK-OS rapid prototyping project in
    /// which this RptComponent is included.
    /// </summary>
    public IRptExecutableEntityCollection RptExecutableEntitys
    {
      get
      {
        if (_rptExecutableEntitys == null)
        {
          // Created lazily like McDataAssignments; reading Count anywhere creates an empty
          // collection.
          _rptExecutableEntitys = new RptExecutableEntityCollection(this);
        }
        return _rptExecutableEntitys;
      }
    }

    private IVariationPoint _variationPoint;

    /// <summary>
    /// Gets or sets a new VariationPoint object which is associated with this AutoSAR element.
    /// The containment in a collection in handled internally.
    /// If the new value is not null, the parent of new object is set to this object.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get => _variationPoint;
      set
      {
        _variationPoint = value;
        if (value != null) // link from parent to this object
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Access an element by its short name.
    /// </summary>
    /// <param name="shortName"> Short name of the element.</param>
    /// <returns>Returns the element. If no element with the short name was found, null is returned.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject item;
        // Lookup order sets the priority: when two children share a short name, the executable
        // entities win, then the description, administrative data, introduction, annotations,
        // assignments and finally the variation point.
        item = this.RptExecutableEntitys[shortName];
        if (item != null)
        {
          return item;
        }
        if ((this.Desc != null))
        {
          item = this.Desc[shortName];
          if (item != null)
          {
            return item;
          }
        }
        if ((this.AdminData != null))
        {
          item = this.AdminData[shortName];
          if (item != null)
          {
            return item;
          }
        }
        if ((this.Introduction != null))
        {
          item = this.Introduction[shortName];
          if (item != null)
          {
            return item;
          }
        }
        // Annotations and McDataAssignments are not null-checked, because the code relies on them
        // always being present.
        item = this.Annotations[shortName];
        if (item != null)
        {
          return item;
        }
        item = this.McDataAssignments[shortName];
        if (item != null)
        {
          return item;
        }
        if ((this.VariationPoint != null))
        {
          item = this.VariationPoint[shortName];
          if (item != null)
          {
            return item;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Sole factory method for new RpImplPolicy objects which are associated with this instance (as parent).
    /// The containment in a collection in handled internally. The factory will throw an exceptions, when a required value
    /// for the RpImplPolicy class could not be found.
    /// </summary>
    public IRptImplPolicy CreateRpImplPolicy()
    {
      // The setter runs before the return, so the new policy already has this object as its
      // parent; any earlier policy is replaced.
      this.RpImplPolicy = V4xxMain.Factory.CreateRptImplPolicy();
      return this.RpImplPolicy;
    }

    /// <summary>
    /// Sole factory method for new VariationPoint objects which are associated with this instance (as parent).
    /// The containment in a collection in handled internally.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion //IRptComponent Members


    #region AcceptVisitor
    /// <summary>
    /// The accept method, part of the visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">
    /// The role of the visited object
    /// in relation to its parent or a collection.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role); //Visit self. Continue with attributes and aggregations.
      // Raises the depth for all children and must stay paired with the decrement at the end; an
      // early return in between would leave the visitor one level too deep.
      visitor.CurrentLevel++;
      // Each child checks the depth again, because a child's own traversal may change
      // CurrentLevel; empty collections and null children are not visited.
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.McDataAssignments.Count > 0)
      {
        this.McDataAssignments.AcceptVisitor(visitor, "McDataAssignments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.RpImplPolicy != null)
      {
        this.RpImplPolicy.AcceptVisitor(visitor, "RpImplPolicy");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptExecutableEntitys.Count > 0)
      {
        this.RptExecutableEntitys.AcceptVisitor(visitor, "RptExecutableEntitys");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the depth, so sibling objects are visited at the same level as this one.
      visitor.CurrentLevel--;
    }
    #endregion //AcceptVisitor


    #region TypeDescriptor
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the <see cref="RptComponent"/> type.
    /// The type descriptor provides access to type information and property values without using reflection.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
      // Cached after the first build, the same way as the other type descriptors; the first access
      // is not thread-safe.
      if (_typeDescriptor == null) 
      { 
        _typeDescriptor = new TypeDescriptor(typeof(RptComponent));
        _typeDescriptor.XsdName = @"RPT-COMPONENT";
        _typeDescriptor.QualifiedName = @"RptComponent";
        _typeDescriptor.Description = @"Description of component instance for which rapid prototyping support is implemented.";  
        _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = @"valid";
          
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptComponentHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        // The property descriptors are taken from the interface descriptors, so the names here
        // must match those used in GetPropertyValue and SetPropertyValue.
        _typeDescriptor.PropertyDescriptors.Add(IRptComponentHelper.TypeDescriptor.PropertyDescriptors["McDataAssignments"]);
        _typeDescriptor.PropertyDescriptors.Add(IRptComponentHelper.TypeDescriptor.PropertyDescriptors["RpImplPolicy"]);
        _typeDescriptor.PropertyDescriptors.Add(IRptComponentHelper.TypeDescriptor.PropertyDescriptors["RptExecutableEntitys"]);
        _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

      }
      return _typeDescriptor;
    }
  }

    /// <summary>
    /// Overridden. Gets the type descriptor of the object.
    /// The type descriptor provides access to type information and property values without using reflection.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
  #endregion // TypeDescriptor

    #region Property Getter and Setter
    /// <summary>
    /// Gets the value of a specific property.
    /// </summary>
    /// <param name="propertyName">Property which value should be retrieved.</param>
    /// <param name="found">True, when the property name belongs to the type, otherwise False.</param>
    /// <returns>The value of the property as object.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves inherited properties such as the short name first, so this switch
      // only sees names specific to this type.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "McDataAssignments":
          {
            found = true;
            // Reading the collections through this path creates them if they do not exist yet.
            return McDataAssignments;
          }
        case "RpImplPolicy":
          {
            found = true;
            return RpImplPolicy;
          }
        case "RptExecutableEntitys":
          {
            found = true;
            return RptExecutableEntitys;
          }
        case "VariationPoint":
          {
            found = true;
            return VariationPoint;
          }
        default:
          {
            found = false;
            return null;
          }
      }
    }

    /// <summary>
    /// Sets the value of a specific property.
    /// </summary>
    /// <param name="propertyName">Property which value should be retrieved.</param>
    /// <param name="value">New value of the property as object.</param>
    /// <returns>True when a property with the specified name exists and the property is not read-only, otherwise False.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "McDataAssignments":
          {
            // The collection is cleared before the type check, so a value of the wrong type, or
            // null, leaves it empty instead of unchanged.
            this.McDataAssignments.Clear();
            if (value is IEnumerable<IRoleBasedMcDataAssignment>)
            {
              // Items are added in enumeration order through Add, so the collection becomes their
              // parent.
              var enumerator = ((IEnumerable<IRoleBasedMcDataAssignment>)value).GetEnumerator();
              while (enumerator.MoveNext())
              {
                this.McDataAssignments.Add(enumerator.Current);
              }
            }
            break;
          }
        case "RpImplPolicy":
          {
            // Using as rather than a cast means a value of the wrong type sets the property to
            // null instead of throwing.
            RpImplPolicy = value as IRptImplPolicy;
            break;
          }
        case "RptExecutableEntitys":
          {
            this.RptExecutableEntitys.Clear();
            if (value is IEnumerable<IRptExecutableEntity>)
            {
              var enumerator = ((IEnumerable<IRptExecutableEntity>)value).GetEnumerator();
              while (enumerator.MoveNext())
              {
                this.RptExecutableEntitys.Add(enumerator.Current);
              }
            }
            break;
          }
        case "VariationPoint":
          {
            VariationPoint = value as IVariationPoint;
            break;
          }
        default:
          return false;
      }
      return true;
    }
  #endregion //Property Getter and Setter

  #region Delete Child
    /// <summary>
    /// Deletes a child by removing it from the containment.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    /// <exception cref="System.ArgumentOutOfRangeException">Thrown when the
    /// specified object cannot be deleted by this instance.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null tells the child to delete all of its own children; this happens before the
        // child is flagged, so a child that is not found below is still marked deleted.
        objectToBeDeleted.DeleteChild(null); //recursive, children's children
        objectToBeDeleted.IsDeleted = true;
      }

    // A null argument deletes every child: each branch below runs for it, and only the last one returns.
    if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) 
    {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
    } 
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
    if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) 
    {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
    } 
    if (objectToBeDeleted == null || Introduction == objectToBeDeleted) 
    {
        Introduction = null;
        if (objectToBeDeleted != null) return;
    } 
    if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) 
    {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
    } 
    if (objectToBeDeleted == null || this.McDataAssignments.Contains(objectToBeDeleted as IRoleBasedMcDataAssignment)) 
    {
        this.McDataAssignments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
    } 
    if (objectToBeDeleted == null || RpImplPolicy == objectToBeDeleted) 
    {
        RpImplPolicy = null;
        if (objectToBeDeleted != null) return;
    } 
    if (objectToBeDeleted == null || this.RptExecutableEntitys.Contains(objectToBeDeleted as IRptExecutableEntity)) 
    {
        this.RptExecutableEntitys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
    } 
    if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) 
    {
        VariationPoint = null;
        return;
    } 
      // Reached only when the object is not null and none of the properties or collections hold
      // it.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
  #endregion //Delete Child

  #region XML Serialization  
    /// <summary>
    /// Writes the content of this instance as XML.
    /// Only writes the content, not the element itself!
    /// So it can be called in a unified way for child elements and attributes alike.
    /// (Non virtual impementation overriding the implementation of the base class)
    /// </summary>
    /// <param name="xmlWriter">XmlWriter used for the serialization.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // An empty collection writes no wrapper element, and the reader treats a missing wrapper the
      // same as an empty one.
      if (this.McDataAssignments.Count > 0)
      {
        xmlWriter.WriteStartElement("MC-DATA-ASSIGNMENTS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = this.McDataAssignments.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // The cast to the concrete class throws InvalidCastException if the collection holds
          // some other implementation of the interface.
          RoleBasedMcDataAssignment item =(RoleBasedMcDataAssignment) enumerator.Current;
          xmlWriter.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement(); 
      }
      if (this.RpImplPolicy != null)
      {
        xmlWriter.WriteStartElement("RP-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
        RpImplPolicy.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.RptExecutableEntitys.Count > 0)
      {
        xmlWriter.WriteStartElement("RPT-EXECUTABLE-ENTITYS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = this.RptExecutableEntitys.GetEnumerator();
        while (enumerator.MoveNext())
        {
          RptExecutableEntity item =(RptExecutableEntity) enumerator.Current;
          xmlWriter.WriteStartElement("RPT-EXECUTABLE-ENTITY", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement(); 
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Read the content of this instance as XML.
    /// Only reads the content, not the element itself!
    /// So it can be called in a unified way for child elements and attributes alike.
    /// (Non virtual impementation overriding the implementation of the base class) 
    /// </summary>
    /// <param name="xmlReader">XmlReader used for the deserialization.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Elements are matched one at a time in schema order, so an element out of sequence is not
      // consumed here and is left for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-ASSIGNMENTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-MC-DATA-ASSIGNMENT")
            {
              // AddNew appends the item before it is read, so order in the file is kept; the Read
              // moves past the item's end tag.
              McDataAssignments.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MC-DATA-ASSIGNMENTS")
            {
              break;
            }
            else
          {
              // Any other node is handed to the helper, which is expected to advance the reader;
              // if it does not, this loop never ends.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-DATA-ASSIGNMENTS");
            }
          }

        }
        // Moves past the wrapper's end tag, or past an empty wrapper, so the next sibling is
        // current.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RP-IMPL-POLICY")
      {
        // The factory method sets the property itself; assigning it again here only sets the
        // parent a second time.
        RpImplPolicy = CreateRpImplPolicy();
        RpImplPolicy.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITYS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITY")
            {
              // Entities read from XML start without a short name, and ReadFromXml is expected to
              // set it.
              RptExecutableEntitys.AddNew(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITYS")
            {
              break;
            }
            else
          {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-EXECUTABLE-ENTITYS");
            }
          }

        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  #endregion //XML Serialization
  }
}
