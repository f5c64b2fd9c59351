/*
 * Models a group of calibration parameters that has an optional short label and two location
 * references, one to RAM and one to ROM, each created on first use. The group serves its children
 * to a visitor with a depth limit, reads and writes them by property name through the base class
 * first, and writes and reads them as XML child elements in one fixed order. The type descriptor
 * is built once and shared by all instances. The collection class gives each item the collection
 * as its parent whenever the item is added, created or inserted.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region McParameterElementGroup
  /// <summary>
  /// Implements the concept "MC-PARAMETER-ELEMENT-GROUP".
  /// <para>
  /// Denotes a group of calibration parameters which are handled by the
  /// RTE as one data structure.
  /// </para>
  /// </summary>
  public class McParameterElementGroup : AutosarObject, IMcParameterElementGroup
  {
    #region Fields
    
    /// <summary>
    /// The label is a child of this group: the setter makes the group its parent, and DeleteChild
    /// sets it back to null.
    /// </summary>
    private IIdentifier _shortLabel;
    /// <summary>
    /// Set only by the RamLocationRef getter, so it stays null until the property is first read.
    /// </summary>
    private IVariableDataPrototypeObjectRef _ramLocationRef;
    /// <summary>
    /// Set only by the RomLocationRef getter, so it stays null until the property is first read.
    /// </summary>
    private IParameterDataPrototypeObjectRef _romLocationRef;
    /// <summary>
    /// Static, so one descriptor serves every instance; it is filled on the first read of
    /// TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion
    
    #region Constructors
    
    /// <summary>
    /// Initializes a new instance of the <see cref="McParameterElementGroup"/> class.
    /// </summary>
		public McParameterElementGroup()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="McParameterElementGroup"/> class.
    /// </summary>
				public McParameterElementGroup(IAutosarObjectBase parent) : 
    base(parent)
    {
    }

    #endregion
    
    #region Properties
    /// <summary>
    /// Gets or sets the value of the IMcParameterElementGroup.ShortLabel property.
    /// </summary>
    public IIdentifier ShortLabel
    {
      get
      {
        return _shortLabel;
      }
      set
      {
        _shortLabel = value;
        // Clearing the label passes null here, so the parent is set only when there is a real
        // identifier.
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets the value of the IMcParameterElementGroup.RamLocationRef property.
    /// </summary>
    public IVariableDataPrototypeObjectRef RamLocationRef
    {
      get
      {
        // The first read creates an empty reference whose parent is this group, so the getter
        // never returns null. A read from AcceptVisitor, GetPropertyValue or WriteElementsAsXml
        // therefore creates the reference as a side effect.
        if (_ramLocationRef == null)
          _ramLocationRef = new VariableDataPrototypeObjectRef(this);
        return _ramLocationRef;
      }
    }

    /// <summary>
    /// Gets the value of the IMcParameterElementGroup.RomLocationRef property.
    /// </summary>
    public IParameterDataPrototypeObjectRef RomLocationRef
    {
      get
      {
        // Created on first read in the same way as RamLocationRef, with this group as the parent.
        if (_romLocationRef == null)
          _romLocationRef = new ParameterDataPrototypeObjectRef(this);
        return _romLocationRef;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Creates a new instance of IIdentifier.
    /// </summary>
    public IIdentifier CreateShortLabel()
    {
      // Goes through the property setter, so the new identifier gets this group as its parent and
      // replaces any label that was there before.
      this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return this.ShortLabel;
    }

    /// <summary>
    /// Indicates the acceptance of a class implementing the IVisitor interface.
    /// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
         return;
      visitor.Visit(this, role);
      // Children are visited only while the raised level stays within MaxLevel. For example, with
      // CurrentLevel 0 and MaxLevel 0 the level rises to 1, so only the group itself is visited.
      // The decrement below puts the level back for the siblings that follow.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortLabel != null)
          ((IAutosarObjectBase)this.ShortLabel).AcceptVisitor(visitor, "ShortLabel");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RamLocationRef != null)
          ((IAutosarObjectBase)this.RamLocationRef).AcceptVisitor(visitor, "RamLocationRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RomLocationRef != null)
          ((IAutosarObjectBase)this.RomLocationRef).AcceptVisitor(visitor, "RomLocationRef");
      }
      visitor.CurrentLevel--;
    }

    #endregion
    
    #region TypeDescriptor
    
    /// <summary>
    /// Gets the TypeDescriptor.
    /// </summary>
		public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          // Runs once, and the group's base descriptor links it to AutosarObject's descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(McParameterElementGroup));
          _typeDescriptor.XsdName = "MC-PARAMETER-ELEMENT-GROUP";
          _typeDescriptor.QualifiedName = "McParameterElementGroup";
          _typeDescriptor.Description = "Denotes a group of calibration parameters which are handled by the RTE as one data structure.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcParameterElementGroupHelper.TypeDescriptor);
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          // Property descriptors are looked up by name in the interface helper's descriptor, so
          // these keys must match the names used there.
          _typeDescriptor.PropertyDescriptors.Add(IMcParameterElementGroupHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          
          _typeDescriptor.PropertyDescriptors.Add(IMcParameterElementGroupHelper.TypeDescriptor.PropertyDescriptors["RamLocationRef"]);
          
          _typeDescriptor.PropertyDescriptors.Add(IMcParameterElementGroupHelper.TypeDescriptor.PropertyDescriptors["RomLocationRef"]);
          
        }
        return _typeDescriptor; 
      }
    }
    
    /// <summary>
    /// Get the TypeDescriptor of this instance.
    /// </summary>
		public override ITypeDescriptor GetTypeDescriptor() 
    {
      return McParameterElementGroup.TypeDescriptor;
    }
 
    public override object GetPropertyValue(string propertyName, ref bool found) 
    {
      // The base class resolves its own property names first. Only names it does not know reach
      // the switch, and any other name sets found to false and returns null.
      object value = base.GetPropertyValue (propertyName, ref found);
      if (found)
        return value;
      
      switch (propertyName) 
      {
        case "ShortLabel": 
          found = true;
          return this.ShortLabel;
        case "RamLocationRef": 
          found = true;
          return this.RamLocationRef;
        case "RomLocationRef": 
          found = true;
          return this.RomLocationRef;
        default:
          found = false;
          break;
      };
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value) 
    {
      // The base class handles its own names first. A ShortLabel value that is not an IIdentifier
      // becomes null through the "as" cast. The two references have no setters, so assigning them
      // throws, and unknown names return false.
      if (base.SetPropertyValue (propertyName, value))
        return true;
      
      switch (propertyName) 
      {
        case "ShortLabel": 
          this.ShortLabel = value as IIdentifier; 
          return true;
        case "RamLocationRef": 
          throw new AutosarArgumentOutOfRangeException("Object reference property 'McParameterElementGroup.RamLocationRef' is readonly.");
        case "RomLocationRef": 
          throw new AutosarArgumentOutOfRangeException("Object reference property 'McParameterElementGroup.RomLocationRef' is readonly.");
      };
      return false;
    }

    /// <summary>
    /// Deletes an object of a collection-property.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object first deletes its own children, which for this class means DeleteChild(null)
      // clears its label, and is then marked deleted. A null argument clears ShortLabel, and any
      // object other than the label throws.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
      {
        ShortLabel = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    
    #region Xml Format
    
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Children are written as SHORT-LABEL, RAM-LOCATION-REF and then ROM-LOCATION-REF, the same
      // order ReadElementsFromXml expects.
      if (ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ShortLabel).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference is written only when its TargetPath is not empty, so a reference created empty
      // on first read produces no element.
      if (RamLocationRef != null && !String.IsNullOrEmpty(RamLocationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("RAM-LOCATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RamLocationRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RomLocationRef != null && !String.IsNullOrEmpty(RomLocationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ROM-LOCATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RomLocationRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each check reads only the current node, so the children are taken only in the order
      // written above. An element that comes out of that order is not read here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        this.ShortLabel = CreateShortLabel();
        ((IXmlFormat)this.ShortLabel).ReadFromXml(xmlReader);
        // Moves the reader on from the child just read, so the next check looks at the node that
        // follows it.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RAM-LOCATION-REF")
      {
        ((IXmlFormat)this.RamLocationRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROM-LOCATION-REF")
      {
        ((IXmlFormat)this.RomLocationRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
    
  } // class McParameterElementGroup
	#endregion
  
  #region McParameterElementGroupCollection
  /// <summary>
  /// Implements a collection of type McParameterElementGroup.
  /// </summary>
  public class McParameterElementGroupCollection: AutosarObjectCollection<IMcParameterElementGroup>, IMcParameterElementGroupCollection
  {
    #region Constructors
    
    /// <summary>
    /// Initializes a new instance of the <see cref="McParameterElementGroupCollection"/> class.
    /// </summary>
    public McParameterElementGroupCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="McParameterElementGroupCollection"/> class.
    /// </summary>
    public McParameterElementGroupCollection(IAutosarObjectBase parent) :
      base (parent)
    {
    }
    #endregion

    #region Methods
    
    /// <summary>
    /// The item's parent becomes the collection, not the object that owns the collection.
    /// </summary>
    public void Add(IMcParameterElementGroup item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IMcParameterElementGroup AddNew()
    {
      // The new element comes from the factory with no parent, and Add then gives it the
      // collection as its parent.
      var element = V4xxMain.Factory.CreateMcParameterElementGroup();
      Add(element);
      return element;
    }

    public void Insert(int index, IMcParameterElementGroup item)
    {
      // Like Add, the inserted item gets the collection as its parent, whatever its position.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
    
  } // class McParameterElementGroupCollection
  #endregion
}
