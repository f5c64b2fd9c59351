using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  //-----------------------------------------------------------------------
  #region BswTriggerDirectImplementation
  public class BswTriggerDirectImplementation : AutosarObject, IBswTriggerDirectImplementation
  {
    #region Constructors
    /// <summary>
    /// Standard constructor
    /// </summary>
    public BswTriggerDirectImplementation()
    {

    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public BswTriggerDirectImplementation(IAutosarObjectBase parent)
      : base(parent)
    {

    }
    #endregion

    #region Associations

    //------------------------------------------

    //Identifier
    /// <summary>
    /// Backing field for property Cat2Isr.
    /// </summary>
    private IIdentifier _cat2Isr;
    /// <summary>
    /// [0..1]
    /// Read and write access to associated element Cat2Isr 
    /// in role CAT-2-ISR.
    /// </summary>
    public IIdentifier Cat2Isr
    {
      get {
        return _cat2Isr; 
      }
      set {
        _cat2Isr = value;
        
        // Only a non-null value gets this object as its parent. A previous value that is replaced
        // keeps whatever parent it already had.
        if (value != null) {
          value.ParentElement = this;
        }
         
      }
    }
    
    //------------------------------------------

    //TriggerObjectRef
    /// <summary>
    /// Backing field for property MasteredTriggerRef.
    /// </summary>
    private ITriggerObjectRef _masteredTriggerRef;
    /// <summary>
    /// [0..1]
    /// Read access to associated element MasteredTriggerRef 
    /// in role MASTERED-TRIGGER-REF.
    /// </summary>
    public ITriggerObjectRef MasteredTriggerRef
    {
      get {
        // The reference is created on first read with this object as its parent. From then on the
        // getter never returns null.
        if (_masteredTriggerRef == null) {
          _masteredTriggerRef = new TriggerObjectRef(this as IAutosarObjectBase);
        }
        return _masteredTriggerRef;
      }
    }
    
    //------------------------------------------

    //Identifier
    /// <summary>
    /// Backing field for property Task.
    /// </summary>
    private IIdentifier _task;
    /// <summary>
    /// [0..1]
    /// Read and write access to associated element Task 
    /// in role TASK.
    /// </summary>
    public IIdentifier Task
    {
      get {
        return _task; 
      }
      set {
        _task = value;
        
        if (value != null) {
          value.ParentElement = this;
        }
         
      }
    }
    
    #endregion Associations

    //-----------------------------------------------------------------------
    #region Indexers
    /// <summary>
    /// Gets a specific contained autosar object by its short name.
    /// </summary>
    /// <param name="shortName">The short name of the contained autosar object.</param>
    /// <value>The specific autosar object.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Only the variation point is searched for the short name. The other children of this object
      // are not searched.
      get  {
        if (this.VariationPoint != null) {
          return this.VariationPoint[shortName]; 
        }
        return null;
      } 
    }
    #endregion Indexers
    
    #region Create elements
    
    /// <summary>
    /// Creates an object of type Cat2Isr.
    /// The new object will not be attached to the model, it is up to the
    /// caller to attach the new object using the setter of the
    /// corresponding property.
    /// </summary>
    public IIdentifier CreateCat2Isr()
    {
      // The new identifier is stored in Cat2Isr through the setter, which also parents it, before
      // it is returned.
      Cat2Isr = V4xxMain.Factory.CreateIdentifier();

      return Cat2Isr;
    }
    
    /// <summary>
    /// Creates an object of type Task.
    /// The new object will not be attached to the model, it is up to the
    /// caller to attach the new object using the setter of the
    /// corresponding property.
    /// </summary>
    public IIdentifier CreateTask()
    {
      // The new identifier is stored in Task through the setter, which also parents it, before it
      // is returned.
      Task = V4xxMain.Factory.CreateIdentifier();

      return Task;
    }
    #endregion Create elements

    #region Feature IHasVariationPoint

    /// <summary>
    /// Backing field for property VariationPoint.
    /// </summary>
    private IVariationPoint _variationPoint; 
    
    /// <summary>
    /// [0..1]
    /// (null) Read and write access to associated element VariationPoint 
    /// in role VARIATION-POINT.
    /// </summary>
    public IVariationPoint VariationPoint {
      get {
        return _variationPoint; 
      }
      set {
        _variationPoint = value; 
        
        if (value != null) {
          value.ParentElement = this;
        }
         
      }
    }
    /// <summary>
    /// Creates an object of type VariationPoint.
    /// The new object will not be attached to the model, it is up to the
    /// caller to attach the new object using the setter of the
    /// corresponding property.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // The new variation point is stored through the setter, which also parents it, and it
      // replaces any existing one.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return VariationPoint;
    }

    #endregion

    #region Visitor support method.
    /// <summary>
    /// Visitor method that is implemented by concrete classes.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of the child element in relation to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and everything below them are skipped by the traversal.
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so MaxLevel limits the depth of the
      // traversal. For example, with CurrentLevel 0 and MaxLevel 0 only this object is visited,
      // because the children are tested at level 1.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (Cat2Isr != null))
        ((IAutosarObjectBase)Cat2Isr).AcceptVisitor(visitor, "Cat2Isr");
      // Reading MasteredTriggerRef here creates it if it does not exist yet. The null test
      // therefore always passes, and the reference is visited whenever the depth allows.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (MasteredTriggerRef != null))
        ((IAutosarObjectBase)MasteredTriggerRef).AcceptVisitor(visitor, "MasteredTriggerRef");
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (Task != null))
        ((IAutosarObjectBase)Task).AcceptVisitor(visitor, "Task");
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (this.VariationPoint != null))
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      // This restores the level, so sibling objects visited after this one start from the same
      // depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Type descriptor and property accessors

    #region Type descriptor
    /// <summary>
    /// Backing field of type descriptor
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Static TypeDescriptor
    /// </summary>
    static public ITypeDescriptor TypeDescriptor {
        // The descriptor is built once, on first access, and then shared by every instance.
        get {
            if (_typeDescriptor == null) {
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (BswTriggerDirectImplementation));
                _typeDescriptor.XsdName = "BSW-TRIGGER-DIRECT-IMPLEMENTATION";
                _typeDescriptor.QualifiedName = "BswTriggerDirectImplementation"; 
				_typeDescriptor.Description = "Specifies a released trigger to be directly implemented via OS calls, for example in a Complex Driver module.";         
                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswTriggerDirectImplementationHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                
                // The property descriptors are taken from the interface helper's descriptor, so
                // both descriptors share the same objects. The names looked up here must match the
                // names the helper registers.
                _typeDescriptor.PropertyDescriptors.Add(IBswTriggerDirectImplementationHelper.TypeDescriptor.PropertyDescriptors["Cat2Isr"]);
                _typeDescriptor.PropertyDescriptors.Add(IBswTriggerDirectImplementationHelper.TypeDescriptor.PropertyDescriptors["MasteredTriggerRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IBswTriggerDirectImplementationHelper.TypeDescriptor.PropertyDescriptors["Task"]);
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
        }
    }
    /// <summary>
	/// Returns the associated type descriptor.
	/// </summary>
	public override ITypeDescriptor GetTypeDescriptor() 
    {
      return TypeDescriptor;
    }
    #endregion Type descriptor

    #region Property accessors
    /// <summary>
    /// Gets the value of an instance property using the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param> 
    /// <param name="found">If the property is unknown, found remains false. Otherwise it is set to true.</param>
    /// <returns>An object containing the value of the property with the given name.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {	
      // The base class is asked first, so any property name it knows takes precedence over the
      // names handled below.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseValue;
      if (propertyName == "Cat2Isr" )
      {
        found = true;
        return Cat2Isr;
      }
      if (propertyName == "MasteredTriggerRef" )
      {
        found = true;
        return MasteredTriggerRef;
      }
      if (propertyName == "Task" )
      {
        found = true;
        return Task;
      }
      if (propertyName == "VariationPoint" )
      {
        found = true;
        return this.VariationPoint;
      }
      // Setting found to false tells the caller that neither this class nor its base knows the
      // name.
      found = false;
      return null;
    } 
    /// <summary>
    /// Sets the value of an instance property using the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param> 
    /// <param name="value">An object containing the value to be used for the property.</param>
    /// <returns>True if the property setting was successful, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class are set there first, and this method returns before
      // checking its own names.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "Cat2Isr" )
      {
        // A value that is not an IIdentifier is stored as null. The call still reports success.
        Cat2Isr = value as IIdentifier;
        return true;
      }
      if (propertyName == "MasteredTriggerRef" )
      {
        // The reference is owned by this object and has no setter, so a write by name throws
        // instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswTriggerDirectImplementation.MasteredTriggerRef' is readonly.");
      }
      if (propertyName == "Task" )
      {
        Task = value as IIdentifier;
        return true;
      }
      if (propertyName == "VariationPoint" )
      {
        // A value that is not an IVariationPoint is stored as null. The call still reports
        // success.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion Property accessors

    #region Delete method
        /// <summary>
    /// Delete a direct child of this element. Throws if the given child
    /// is not part of this element.
    /// </summary>
    /// <param name="objectToBeDeleted">The child element to be deleted.</param> 
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
              // The child is asked to clear its own children first, by passing null, and is then
              // marked as deleted. This happens before the code checks whether it belongs to this
              // object.
              if (objectToBeDeleted != null) {
      objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
    
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (Cat2Isr == objectToBeDeleted)) 
      {
        Cat2Isr = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Task == objectToBeDeleted)) 
      {
        Task = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)) 
      {
        this.VariationPoint = null;
        return;
      }
      else
      {
          // MasteredTriggerRef is not listed among the children here, so passing it ends in this
          // exception. It has already been marked as deleted by that point.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion Delete method
    
    #region XML De/Serialization
    
    #region Write XML
    /// <summary>
    /// Writes all child elements using the given xmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The xml writer to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (Cat2Isr != null) 
      {
        // The child writes only its own content, so the role element around it is opened and
        // closed here.
        xmlWriter.WriteStartElement("CAT-2-ISR", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Cat2Isr).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // The getter never returns null and may hand back an empty reference it has just created. A
      // reference without a TargetPath is therefore left out of the output instead of being
      // written as an empty element.
      if ((MasteredTriggerRef != null) && (!string.IsNullOrEmpty(MasteredTriggerRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("MASTERED-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MasteredTriggerRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Task != null) 
      {
        xmlWriter.WriteStartElement("TASK", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Task).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null) 
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region Read XML
        /// <summary>
    /// Reads all child elements using the given xmlReader.
    /// </summary>
    /// <param name="xmlReader">The xml reader to be used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {  
      base.ReadElementsFromXml(xmlReader);

      // The elements are tested in the same order WriteElementsAsXml writes them. Each test only
      // looks at the current node and none loops back, so an element that appears earlier than its
      // turn is not picked up here.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAT-2-ISR")) 
      {
        // CreateCat2Isr already stores the new identifier in Cat2Isr and parents it, so this
        // assignment stores the same object a second time.
        Cat2Isr = CreateCat2Isr();
        ((IXmlFormat)Cat2Isr).ReadFromXml(xmlReader);
        // This moves the reader past the element the child has just read, onto the next sibling.
        xmlReader.Read();
      }
      // No assignment is needed here because the getter creates the reference on first access. The
      // content is read into that existing object.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MASTERED-TRIGGER-REF")) 
      {
        ((IXmlFormat)MasteredTriggerRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TASK")) 
      {
        Task = CreateTask();
        ((IXmlFormat)Task).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) 
      {
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
    #endregion
  }
  #endregion BswTriggerDirectImplementation
  
  
  //-----------------------------------------------------------------------
  #region BswTriggerDirectImplementationCollection
  public class BswTriggerDirectImplementationCollection : AutosarObjectCollection<IBswTriggerDirectImplementation>, IBswTriggerDirectImplementationCollection
  {
    /// <summary>
    /// Standard constructor.
    /// </summary>
    public BswTriggerDirectImplementationCollection()		
    {
    }	
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public BswTriggerDirectImplementationCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #region Indexers
    /// <summary>
    /// Returns the element with the given short name.
    /// </summary>
    /// <param name="shortName">The short name of the referrable object to retrieve.</param>
    public IAutosarReferrableObject this[string shortName]
    {
      get  {
        // The elements are searched in collection order, and the first one that returns a non-null
        // match wins.
        foreach (IAutosarObject obj in this) {
          IAutosarReferrableObject result = obj[shortName];
          if (result != null)
            return result;
        }
        return null;
      }
    }
    #endregion
    #region Add/Insert
    /// <summary>
    /// Add an element to the collection.
    /// </summary>
    /// <param name="item">The element to be added.</param>
    public new void Add(IBswTriggerDirectImplementation item)
    {
      // The parent is set after the base add, so the item's ParentElement points to this
      // collection rather than to the collection's own parent.
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Create a new element and adds it to the collection.
    /// </summary>
    public IBswTriggerDirectImplementation AddNew()
    {
      // The factory creates the object, and Add both stores it and sets its parent to this
      // collection.
      IBswTriggerDirectImplementation newItem = V4xxMain.Factory.CreateBswTriggerDirectImplementation();
      Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts an element to the collection at the specified index.
    /// </summary>
    /// <param name="index">Index to be used for insertion.</param>
    /// <param name="item">The element to be added.</param>
    public new void Insert(int index, IBswTriggerDirectImplementation item)
    {
      // As in Add, the inserted item is parented to this collection after the base insert.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion Add/Insert

  }
  #endregion BswTriggerDirectImplementationCollection

  
  //-----------------------------------------------------------------------
  #region BswVariableAccess
  public class BswVariableAccess : AutosarReferrableObject, IBswVariableAccess
  {
    #region Constructors
    /// <summary>
    /// Standard constructor
    /// </summary>
    public BswVariableAccess()
    {

    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public BswVariableAccess(IAutosarObjectBase parent)
      : base(parent)
    {

    }
    #endregion
    #region Specific constructors
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">The object's short name.</param>
    public BswVariableAccess(string shortName)
      : base(shortName)
    {

    }
    #endregion
    #region Associations

    //VariableDataPrototypeObjectRef
    /// <summary>
    /// Backing field for property AccessedVariableRef.
    /// </summary>
    private IVariableDataPrototypeObjectRef _accessedVariableRef;
    /// <summary>
    /// [0..1]
    /// Read access to associated element AccessedVariableRef 
    /// in role ACCESSED-VARIABLE-REF.
    /// </summary>
    public IVariableDataPrototypeObjectRef AccessedVariableRef
    {
      get {
        // The reference is created on first read with this object as its parent. From then on the
        // getter never returns null.
        if (_accessedVariableRef == null) {
          _accessedVariableRef = new VariableDataPrototypeObjectRef(this as IAutosarObjectBase);
        }
        return _accessedVariableRef;
      }
    }
    
    //------------------------------------------

    //BswDistinguishedPartitionObjectRef
    /// <summary>
    /// Backing field for property ContextLimitationRefs.
    /// </summary>
    private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
    /// <summary>
    /// [0..*]
    /// Read access to associated element ContextLimitationRefs 
    /// in role CONTEXT-LIMITATION-REFS.
    /// </summary>
    public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
    {
      get {
        // The collection is created empty on first read with this object as its parent, so callers
        // never see null.
        if (_contextLimitationRefs == null) {
          _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this as IAutosarObjectBase);
        }
        return _contextLimitationRefs;
      }
    }
    
    #endregion Associations
    #region Indexers
    /// <summary>
    /// Gets a specific contained autosar object by its short name.
    /// </summary>
    /// <param name="shortName">The short name of the contained autosar object.</param>
    /// <value>The specific autosar object.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Only the variation point is searched for the short name. ShortNameFragments and the
      // references are not searched.
      get  {
        if (this.VariationPoint != null) {
          return this.VariationPoint[shortName]; 
        }
        return null;
      } 
    }
    #endregion Indexers
    #region Feature IHasVariationPoint

    /// <summary>
    /// Backing field for property VariationPoint.
    /// </summary>
    private IVariationPoint _variationPoint; 
    
    /// <summary>
    /// [0..1]
    /// (null) Read and write access to associated element VariationPoint 
    /// in role VARIATION-POINT.
    /// </summary>
    public IVariationPoint VariationPoint {
      get {
        return _variationPoint; 
      }
      set {
        _variationPoint = value; 
        
        if (value != null) {
          value.ParentElement = this;
        }
         
      }
    }
    /// <summary>
    /// Creates an object of type VariationPoint.
    /// The new object will not be attached to the model, it is up to the
    /// caller to attach the new object using the setter of the
    /// corresponding property.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // The new variation point is stored through the setter, which also parents it, and it
      // replaces any existing one.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return VariationPoint;
    }

    #endregion

    #region Visitor support method.
    /// <summary>
    /// Visitor method that is implemented by concrete classes.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of the child element in relation to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (ShortNameFragments.Count > 0))
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      // Reading AccessedVariableRef creates it on demand, so this branch is taken whenever the
      // depth allows.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (AccessedVariableRef != null))
        ((IAutosarObjectBase)AccessedVariableRef).AcceptVisitor(visitor, "AccessedVariableRef");
      // Reading ContextLimitationRefs creates the empty collection on first use. Only a non-empty
      // collection is visited.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (ContextLimitationRefs.Count > 0))
        ((IAutosarObjectBase)ContextLimitationRefs).AcceptVisitor(visitor, "ContextLimitationRefs");
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (this.VariationPoint != null))
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      visitor.CurrentLevel--;
    }
    #endregion

    #region Type descriptor and property accessors

    #region Type descriptor
    /// <summary>
    /// Backing field of type descriptor
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Static TypeDescriptor
    /// </summary>
    static public ITypeDescriptor TypeDescriptor {
        get {
            if (_typeDescriptor == null) {
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (BswVariableAccess));
                _typeDescriptor.XsdName = "BSW-VARIABLE-ACCESS";
                _typeDescriptor.QualifiedName = "BswVariableAccess"; 
				_typeDescriptor.Description = "The presence of a BswVariableAccess implies that a BswModuleEntity needs access to a VariableDataPrototype via the BSW Scheduler. The kind of access is specified by the role in which the class is used.";         
                _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswVariableAccessHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                
                // The property descriptors are taken from the interface helper's descriptor. The
                // names looked up here must match the names the helper registers.
                _typeDescriptor.PropertyDescriptors.Add(IBswVariableAccessHelper.TypeDescriptor.PropertyDescriptors["AccessedVariableRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IBswVariableAccessHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
        }
    }
    /// <summary>
	/// Returns the associated type descriptor.
	/// </summary>
	public override ITypeDescriptor GetTypeDescriptor() 
    {
      return TypeDescriptor;
    }
    #endregion Type descriptor

    #region Property accessors
    /// <summary>
    /// Gets the value of an instance property using the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param> 
    /// <param name="found">If the property is unknown, found remains false. Otherwise it is set to true.</param>
    /// <returns>An object containing the value of the property with the given name.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {	
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseValue;
      if (propertyName == "AccessedVariableRef" )
      {
        found = true;
        return AccessedVariableRef;
      }
      if (propertyName == "ContextLimitationRefs" )
      {
        found = true;
        return ContextLimitationRefs;
      }
      if (propertyName == "VariationPoint" )
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    } 
    /// <summary>
    /// Sets the value of an instance property using the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param> 
    /// <param name="value">An object containing the value to be used for the property.</param>
    /// <returns>True if the property setting was successful, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "AccessedVariableRef" )
      {
        // The reference is owned by this object and has no setter, so a write by name throws
        // instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswVariableAccess.AccessedVariableRef' is readonly.");
      }
      if (propertyName == "ContextLimitationRefs" )
      {
        // The existing entries are removed before the new sequence is read. The items from value
        // are then added one by one into the same collection instance.
        ContextLimitationRefs.Clear();
        IEnumerable<IBswDistinguishedPartitionObjectRef> oldSequence_ContextLimitationRefs = value as IEnumerable<IBswDistinguishedPartitionObjectRef>;
        foreach (IBswDistinguishedPartitionObjectRef item in oldSequence_ContextLimitationRefs)
          ContextLimitationRefs.Add(item);
        return true;
      } 
      if (propertyName == "VariationPoint" )
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion Property accessors

    #region Delete method
        /// <summary>
    /// Delete a direct child of this element. Throws if the given child
    /// is not part of this element.
    /// </summary>
    /// <param name="objectToBeDeleted">The child element to be deleted.</param> 
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
              if (objectToBeDeleted != null) {
      objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      
      // The 'as' cast yields null for an object that is not a short name fragment. A null argument
      // also takes this branch and is passed on to ShortNameFragments.DeleteChild.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) 
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))) 
      {
        ContextLimitationRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)) 
      {
        this.VariationPoint = null;
        return;
      }
      else
      {
          // AccessedVariableRef is not tested above, so passing it ends here after it has already
          // been marked as deleted.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion Delete method
    
    #region XML De/Serialization
    
    #region Write XML
    /// <summary>
    /// Writes all child elements using the given xmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The xml writer to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // AccessedVariableRef is created on demand and never null. Only a reference that has a
      // TargetPath is written, so a model with an untouched reference writes no
      // ACCESSED-VARIABLE-REF.
      if ((AccessedVariableRef != null) && (!string.IsNullOrEmpty(AccessedVariableRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("ACCESSED-VARIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)AccessedVariableRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no wrapper element at all, rather than an empty
      // CONTEXT-LIMITATION-REFS.
      if (ContextLimitationRefs.Count > 0) 
      {
        xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IBswDistinguishedPartitionObjectRef item in ContextLimitationRefs)
        {
        // Each reference gets its own CONTEXT-LIMITATION-REF element inside the
        // CONTEXT-LIMITATION-REFS wrapper.
        xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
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
    #endregion

    #region Read XML
        /// <summary>
    /// Reads all child elements using the given xmlReader.
    /// </summary>
    /// <param name="xmlReader">The xml reader to be used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {  
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESSED-VARIABLE-REF")) 
      {
        ((IXmlFormat)AccessedVariableRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")) 
      {
        // A self-closing CONTEXT-LIMITATION-REFS has no children and no end tag, so the loop is
        // skipped. The Read below then steps past the element itself.
        if (!xmlReader.IsEmptyElement) 
        {
          xmlReader.Read(); // contained within CONTEXT-LIMITATION-REFS are CONTEXT-LIMITATION-REF
          // Each pass has to move the reader forward. The loop exits only when it reaches the
          // closing CONTEXT-LIMITATION-REFS tag.
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REF")) 
            {
              // AddNew puts the reference into ContextLimitationRefs before its content is read,
              // so the entry is already in the list while ReadFromXml runs.
              IBswDistinguishedPartitionObjectRef newContextLimitationRef = ContextLimitationRefs.AddNew();
              ((IXmlFormat)newContextLimitationRef).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")) 
            {
              break;
            }
            else 
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
            }
          }
        }
      // This steps past either the closing CONTEXT-LIMITATION-REFS tag the loop stopped on or the
      // self-closing element. It leaves the reader on the next sibling for the VARIATION-POINT
      // test.
      xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) 
      {
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
    #endregion
  }
  #endregion BswVariableAccess
  
}
