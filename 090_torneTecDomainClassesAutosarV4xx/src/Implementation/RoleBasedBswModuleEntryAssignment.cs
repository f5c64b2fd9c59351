using System;


using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  /// <summary>
  /// Assigns a role to a module entry reference, with an optional variation point. Role and
  /// VariationPoint are owned children; the entry reference is created on first access.
  /// </summary>
  [Serializable]

  public class RoleBasedBswModuleEntryAssignment : AutosarObject, IRoleBasedBswModuleEntryAssignment
  {

    #region Fields

    private IBswModuleEntryObjectRef _assignedEntryRef;

    private IIdentifier _role;

    private IVariationPoint _variationPoint;

    private static ITypeDescriptor _typeDescriptor;
    #endregion


    public RoleBasedBswModuleEntryAssignment()
    {
    }

    public RoleBasedBswModuleEntryAssignment(IAutosarObjectBase parent) : base(parent) { }

    #region +++++ Associations ++++++++++++++
    /// <Aggregation>Aggregation</Aggregation>
    public IBswModuleEntryObjectRef AssignedEntryRef
    {
      get
      {
        if (_assignedEntryRef == null)
        {
          _assignedEntryRef = new BswModuleEntryObjectRef(this);
        }
        return _assignedEntryRef;
      }
    }

    /// <Aggregation>Composite</Aggregation>
    public IIdentifier Role
    {
      get
      {
        return _role;
      }
      set
      {
        // Assigning null clears the role without touching the old value's parent; a non-null value
        // is re-parented to this object.
        _role = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <Aggregation>Composite</Aggregation>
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
          value.ParentElement = this;
      }
    }

    #endregion

    #region +++++ Framework methods ++++++++++
    /// <summary>
    /// Gets the child reference object, which is aggregated by this object and has the specified name. 
    /// This indexer provides a more performant access to child reference objects than the indexer of the IAutosarObject interface. 
    /// </summary>
    /// <param name="shortName">The short name of the child reference object, which should be returned.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookups go only through the variation point; without one, every name yields
        // null.
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }
        return null;
      }
    }

    #region ----- CreateXxx ---------------------
    /// <summary>Creates an instance of the Identifier class.</summary>
    /// <returns>The new created instance.</returns>
    public IIdentifier CreateRole()
    {
      // Replaces any existing role with a fresh one from the factory; the setter makes this object
      // its parent.
      this.Role = V4xxMain.Factory.CreateIdentifier();
      return this.Role;
    }

    /// <summary>Creates an instance of the VariationPoint class.</summary>
    /// <returns>The new created instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        // do not accept visitor if element is already deleted
        return;
      }

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AssignedEntryRef != null)
        {
          AssignedEntryRef.AcceptVisitor(visitor, "AssignedEntryRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Role != null)
        {
          this.Role.AcceptVisitor(visitor, "Role");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      visitor.CurrentLevel--;
    }

    #region ----- Type descriptor ---------------
    /// <summary>Gets the type descriptor of this class at run time.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RoleBasedBswModuleEntryAssignment));
          _typeDescriptor.XsdName = "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT";
          _typeDescriptor.QualifiedName = "RoleBasedBswModuleEntryAssignment";
          // Description text is stored as metadata on the descriptor and is not read by the code
          // shown here.
          _typeDescriptor.Description = "This class specifies an assignment of a role to a particular BswModuleEntry (usually a configurable callback). With this assignment, the role of the callback is mapped to a specific ServiceNeeds element, so that a tool is able to create appropriate configuration values for the module that implements the AUTOSAR Service.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRoleBasedBswModuleEntryAssignmentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedBswModuleEntryAssignmentHelper.TypeDescriptor.PropertyDescriptors["AssignedEntryRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedBswModuleEntryAssignmentHelper.TypeDescriptor.PropertyDescriptors["Role"]);
          // VariationPoint's descriptor comes from the variation point helper, not this class's
          // helper, because the property belongs to that interface.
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

    #region +++++ Property and indexer implementation +++++
    /// <summary>Gets the value of a property represented by the specified name.</summary>
    /// <param name="propertyName">The name of the property, whose value should be get.</param>
    /// <param name="found">true, if the name of the property is valid, otherwise false.</param>
    /// <returns>null, if name is not a property name, otherwise the value of the property. If the value of the property is null, the return value is also null!</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object objectValue = base.GetPropertyValue(propertyName, ref found);
      if(found)
        return objectValue;

      if (propertyName == "AssignedEntryRef")
      {
        found = true;
        return this.AssignedEntryRef;
      }
      if (propertyName == "Role")
      {
        found = true;
        return this.Role;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    }

    /// <summary>Sets the value of the property represented by the specified name.</summary>
    /// <param name="propertyName">The name of the property, whose value should be set.</param>
    /// <param name="value">true, if the name of the property is valid, otherwise false.</param>
    /// <returns>true, if the value of the property could be set, otherwise false.</returns>
    /// <exception cref="AutosarArgumentOutOfRangeException">If one tries to set the value of a readonly property.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Role and VariationPoint can be set by name, and a value of the wrong type is stored as
      // null through the 'as' cast. AssignedEntryRef throws because it is readonly.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "AssignedEntryRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RoleBasedBswModuleEntryAssignment.AssignedEntryRef' is readonly.");
      }
      if (propertyName == "Role")
      {
        this.Role = value as IIdentifier;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion


    #region +++++ Other methodes ++++++++++++
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes its own children, with null meaning all of them, and is then
        // marked as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.Role == objectToBeDeleted)
      {
        this.Role = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      // Reached when the argument is non-null but is neither Role nor VariationPoint. By this
      // point that object has already been marked as deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (AssignedEntryRef != null && !string.IsNullOrEmpty(AssignedEntryRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ASSIGNED-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)AssignedEntryRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Composite children are written whenever they are set, unlike the reference, which also
      // needs a non-empty target path.
      if (this.Role != null)
      {
        xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Role).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-ENTRY-REF")
      {
        ((IXmlFormat)AssignedEntryRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
      {
        // CreateRole already assigns Role, so this assignment sets the same instance again. A ROLE
        // element read here replaces any role already present.
        this.Role = this.CreateRole();
        ((IXmlFormat)this.Role).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // As with ROLE, any existing variation point is replaced by a new, parented instance
        // before its content is read.
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
  /// <summary>This is the collection class for RoleBasedBswModuleEntryAssignment.</summary>
  [Serializable]
  public class RoleBasedBswModuleEntryAssignmentCollection : AutosarObjectCollection<IRoleBasedBswModuleEntryAssignment>, IRoleBasedBswModuleEntryAssignmentCollection
  {
    public RoleBasedBswModuleEntryAssignmentCollection()
    {
    }

    public RoleBasedBswModuleEntryAssignmentCollection(IAutosarObjectBase parent) : base(parent) { }

    #region +++++ Collection methods +++++++++
    #region ----- this[shortName] ---------------
    /// <summary>Finds an IAutosarReferrableObject object by its short name. This is only possible, if the returning object has a defined name space. Normally these are only the direct child objects of AUTOSAR instances.</summary>
    /// <param name="shortName">Short name of the object to be found.</param>
    /// <returns>The object found, otherwise null.</returns>
    public IAutosarReferrableObject this[string shortName] 
    {
      get
      {
        int index = 0;
        int count = this.Count;
        while (index < count)
        {
          // Returns the first match in list order. With duplicate short names across items, the
          // later matches are never returned.
          IAutosarReferrableObject obj = this[index][shortName];
          if (obj != null)
            return obj;
          index++;
        } 
        return null;
      }
    }
    #endregion

    #region ----- Add ---------------------------
    public void Add(IRoleBasedBswModuleEntryAssignment item)
    {
      base.Add(item);
      // The parent is set after insertion into the list, so the item points to this collection.
      item.ParentElement = this;
    }

    public IRoleBasedBswModuleEntryAssignment AddNew()
    {
      IRoleBasedBswModuleEntryAssignment item = V4xxMain.Factory.CreateRoleBasedBswModuleEntryAssignment();
      this.Add(item);
      return item;
    }
    #endregion

    #region ----- Insert ------------------------
    public void Insert(int index, IRoleBasedBswModuleEntryAssignment item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
    #endregion
  }
}
