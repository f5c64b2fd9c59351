/*
 * Models an AUTOSAR LIFE-CYCLE-INFO-SET element. It is an identifiable object holding an optional
 * variation point, a default life-cycle state reference, optional default begin and end periods, a
 * list of life-cycle infos and a reference to the state-definition group in use. Setters and
 * Create methods attach each single child by setting its ParentElement to this object. The two
 * references and the info list are created lazily, so their getters never return null.
 * GetPropertyValue, SetPropertyValue and the XML methods call the base class first and then handle
 * this class's members, while the indexer, visitor and DeleteChild handle the inherited members
 * themselves. Writing and reading XML must keep the same element order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  /// <summary>
  /// This meta class represents the ability to attach a life cycle information to a particular set of elements. The information can be defined for a particular period. This supports the definition of transition plans. If no period is specified, the life cycle state applies forever.
  /// </summary>
  public class LifeCycleInfoSet : AutosarIdentifiableObject, ILifeCycleInfoSet
  {
    #region Fields
    
    /// <summary>
    /// Optional, and null means no variation point. Assign it through VariationPoint so the child's
    /// ParentElement points back here.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created on the first read of DefaultLcStateRef and never reset, so the property never yields
    /// null. An unset reference is one whose TargetPath is empty, which is what the XML writer
    /// tests.
    /// </summary>
    private ILifeCycleStateObjectRef _defaultLcStateRef;
    /// <summary>
    /// Optional begin of the default period. Null stays null and is skipped when writing XML and
    /// when visiting.
    /// </summary>
    private ILifeCyclePeriod _defaultPeriodBegin;
    private ILifeCyclePeriod _defaultPeriodEnd;
    /// <summary>
    /// Created by LifeCycleInfos with this object as owner on first access. Reading the property,
    /// even just for Count, allocates it.
    /// </summary>
    private ILifeCycleInfoCollection _lifeCycleInfos;
    /// <summary>
    /// Same lazy rule as the default state reference: created on first read and tested by
    /// TargetPath when writing.
    /// </summary>
    private ILifeCycleStateDefinitionGroupObjectRef _usedLifeCycleStateDefinitionGroupRef;
    
    #endregion // Fields
    #region Constructors and Destructor

    public LifeCycleInfoSet() : base()
    {
    }

    /// <summary>
    /// The class represents the ability to attach a life cycle information to a particular set of elements. 
    /// </summary>
    /// <param name="parent">The parent parameter is used if the function is called from any constructor of derived types. If the parameter is set the undoRedoId of the context is used to
    /// initialize the undoRedoId property of the base object.
    /// </param>
    public LifeCycleInfoSet(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// The class represents the ability to attach a life cycle information to a particular set of elements. 
    /// </summary>
    /// <param name="shortName">ShortName of the object.</param>
    public LifeCycleInfoSet(string shortName) : base(shortName)
    {
    }
    #endregion // Constructors and Destructor
    #region Properties

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      { 
        _variationPoint = value;
        // Only a non-null value is adopted, by setting its ParentElement to this object. Assigning
        // null just empties the slot.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Has no setter: the getter creates an empty reference owned by this object, and
    /// SetPropertyValue throws when asked to replace it.
    /// </summary>
    public ILifeCycleStateObjectRef DefaultLcStateRef
    {
      get
      {
        if (_defaultLcStateRef == null)
        {

          _defaultLcStateRef = new LifeCycleStateObjectRef(this);
          
        }
        return _defaultLcStateRef;
      }
    }

    /// <summary>
    /// Same ownership rule as VariationPoint: a non-null period gets this object as its
    /// ParentElement.
    /// </summary>
    public ILifeCyclePeriod DefaultPeriodBegin
    {
      get { return _defaultPeriodBegin; }
      set 
      { 
        _defaultPeriodBegin = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ILifeCyclePeriod DefaultPeriodEnd
    {
      get { return _defaultPeriodEnd; }
      set 
      { 
        _defaultPeriodEnd = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ILifeCycleInfoCollection LifeCycleInfos
    {
      get
      {
        // The collection is kept for the object's lifetime. SetPropertyValue and DeleteChild empty
        // or shrink it in place rather than replacing it.
        if (_lifeCycleInfos == null)
        {

          _lifeCycleInfos = new LifeCycleInfoCollection(this);
          
        }
        return _lifeCycleInfos; // Multiple Element.
      }
    }

    public ILifeCycleStateDefinitionGroupObjectRef UsedLifeCycleStateDefinitionGroupRef
    {
      get
      {
        if (_usedLifeCycleStateDefinitionGroupRef == null)
        {

          _usedLifeCycleStateDefinitionGroupRef = new LifeCycleStateDefinitionGroupObjectRef(this);
          
        }
        return _usedLifeCycleStateDefinitionGroupRef;
      }
    }
    #endregion // Properties
    #region Implementation of IAutosarObject

    /// <summary>
    /// Gets recursively an object from this object or one of the contained objects. 
    /// </summary>
    /// <remarks>This method checks all child objects and returns an object with the given ShortName. If this is the owner of the ShortName
    /// it returns a reference to this object. The method is useful to resolve references in an AUTOSAR element.
    /// </remarks>
    /// <param name="shortName">ShortName of the searched object.</param>
    /// <returns>Returns the object with the given ShortName or null if no object is found.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches in a fixed order (Desc, AdminData, Introduction, Annotations, VariationPoint,
      // then LifeCycleInfos) and returns the first non-null hit. If two children answer the same
      // name, the earlier one wins. The periods and the two references are not searched.
      get
      {
        IAutosarReferrableObject autosarObject;

        if (Desc != null)
        {
          autosarObject = Desc[shortName];
          if (autosarObject != null)
          {
              return autosarObject;
          }
        }

        if (AdminData != null)
        {
          autosarObject = AdminData[shortName];
          if (autosarObject != null)
          {
              return autosarObject;
          }
        }

        if (Introduction != null)
        {
          autosarObject = Introduction[shortName];
          if (autosarObject != null)
          {
              return autosarObject;
          }
        }

        autosarObject = Annotations[shortName];
        if (autosarObject != null)
        {
            return autosarObject;
        }

        if (VariationPoint != null)
        {
          autosarObject = VariationPoint[shortName];
          if (autosarObject != null)
          {
              return autosarObject;
          }
        }

        // Reading LifeCycleInfos here creates the empty collection if it does not exist yet.
        autosarObject = LifeCycleInfos[shortName];
        if (autosarObject != null)
        {
            return autosarObject;
        }

        // No member matched, and callers treat null as not found.
        return null;
      }
    }
    #endregion // Implementation of IAutosarObject
    
    #region Methods
    
    /// <summary>
    /// Creates a new object of type VariationPoint. The created object is owned by this object.
    /// </summary>
    /// <returns>Created object of type VariationPoint.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property rather than the field makes the setter set ParentElement.
      // Any previous variation point is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates a new object of type LifeCyclePeriod. The created object is owned by this object.
    /// </summary>
    /// <returns>Created object of type LifeCyclePeriod.</returns>
    public ILifeCyclePeriod CreateDefaultPeriodBegin()
    {
      // Same pattern: the new period from the factory replaces any existing begin period and is
      // parented by the setter.
      DefaultPeriodBegin = V4xxMain.Factory.CreateLifeCyclePeriod();
      return DefaultPeriodBegin;
    }

    /// <summary>
    /// Creates a new object of type LifeCyclePeriod. The created object is owned by this object.
    /// </summary>
    /// <returns>Created object of type LifeCyclePeriod.</returns>
    public ILifeCyclePeriod CreateDefaultPeriodEnd()
    {
      DefaultPeriodEnd = V4xxMain.Factory.CreateLifeCyclePeriod();
      return DefaultPeriodEnd;
    }
    #endregion // Methods
    #region Implementation of IAutosarObjectBase

    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, so neither it nor its
      // children reach the visitor.
      if (IsDeleted)
      {
        return;
      }

      // Pre-order: the visitor sees this object before any child, and the role string names the
      // property it was reached through.
      visitor.Visit(this, role);

      // Children are visited one level deeper. Example: with MaxLevel 1 and this object at level
      // 0, the level becomes 1 and every child test passes. Each child then raises the level to 2,
      // which stops its own children. With MaxLevel 0, only this object is visited.
      visitor.CurrentLevel = visitor.CurrentLevel + 1;

      // Child elements
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // The getters create DefaultLcStateRef and UsedLifeCycleStateDefinitionGroupRef on demand,
      // so these tests always pass. A visit therefore allocates both references even when they are
      // unset.
      if (visitor.CurrentLevel <= visitor.MaxLevel && DefaultLcStateRef != null)
      {
        DefaultLcStateRef.AcceptVisitor(visitor, "DefaultLcStateRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DefaultPeriodBegin != null)
      {
        DefaultPeriodBegin.AcceptVisitor(visitor, "DefaultPeriodBegin");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DefaultPeriodEnd != null)
      {
        DefaultPeriodEnd.AcceptVisitor(visitor, "DefaultPeriodEnd");
      }

      // A collection is visited as one unit, and only when it is non-empty. Its own AcceptVisitor
      // receives the role.
      if (visitor.CurrentLevel <= visitor.MaxLevel && LifeCycleInfos.Count > 0)
      {
        LifeCycleInfos.AcceptVisitor(visitor, "LifeCycleInfos");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && UsedLifeCycleStateDefinitionGroupRef != null)
      {
        UsedLifeCycleStateDefinitionGroupRef.AcceptVisitor(visitor, "UsedLifeCycleStateDefinitionGroupRef");
      }

      // Restores the level so the caller's next sibling is visited at the same depth as this
      // object.
      visitor.CurrentLevel = visitor.CurrentLevel - 1;
    }

    #endregion // Implementation of IAutosarObjectBase
    #region Static Methods

    /// <summary>
    /// Shared by all instances and built on first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The new modifier hides AutosarIdentifiableObject.TypeDescriptor. The base descriptor stays
    /// reachable through BaseTypeDescriptor.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first read fills in the XML name, package, interfaces and properties. Later reads
        // return the cached instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LifeCycleInfoSet));
          _typeDescriptor.XsdName = "LIFE-CYCLE-INFO-SET";
          _typeDescriptor.QualifiedName = @"LifeCycleInfoSet";
          _typeDescriptor.Description = @"This meta class represents the ability to attach a life cycle information to a particular set of elements. The information can be defined for a particular period. This supports the definition of transition plans. If no period is specified, the life cycle state applies forever.";
          _typeDescriptor.RecommendedPackage = @"LifeCycleInfoSets";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleInfoSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

          // Properties
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // Like the VariationPoint entry above it, each property descriptor is taken by name from
          // the helper descriptor of the interface that declares it. The keys must match the names
          // registered there.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleInfoSetHelper.TypeDescriptor.PropertyDescriptors["DefaultLcStateRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleInfoSetHelper.TypeDescriptor.PropertyDescriptors["DefaultPeriodBegin"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleInfoSetHelper.TypeDescriptor.PropertyDescriptors["DefaultPeriodEnd"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleInfoSetHelper.TypeDescriptor.PropertyDescriptors["LifeCycleInfos"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleInfoSetHelper.TypeDescriptor.PropertyDescriptors["UsedLifeCycleStateDefinitionGroupRef"]);

        }
        return _typeDescriptor;
      }
    }
    #endregion // Static Methods

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Gives instance access to the static descriptor, so code holding a base-typed reference
      // gets this class's descriptor through virtual dispatch.
      return TypeDescriptor;
    }

    
    #region Generic Property Access

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved first, and the base sets found when it knows the name.
      object autosarObject = base.GetPropertyValue(propertyName, ref found);

      // Property found or deleted.
      if (found)
      {
        return autosarObject;
      }

      // Only reached when the base does not know the name. The getters create their objects on
      // demand, so DefaultLcStateRef, LifeCycleInfos and UsedLifeCycleStateDefinitionGroupRef
      // never come back null here.
      switch (propertyName)
      {
        case "VariationPoint":
        {
          found = true;
          return VariationPoint; // single element case.
        }
        case "DefaultLcStateRef":
        {
          found = true;
          return DefaultLcStateRef; // single element case.
        }
        case "DefaultPeriodBegin":
        {
          found = true;
          return DefaultPeriodBegin; // single element case.
        }
        case "DefaultPeriodEnd":
        {
          found = true;
          return DefaultPeriodEnd; // single element case.
        }
        case "LifeCycleInfos":
        {
          found = true;
          return LifeCycleInfos; // multiple element case.
        }
        case "UsedLifeCycleStateDefinitionGroupRef":
        {
          found = true;
          return UsedLifeCycleStateDefinitionGroupRef; // single element case.
        }
      }

      // An unknown name leaves found false and returns null. This lets a caller tell it apart from
      // a known property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the base class, a single element slot or the LifeCycleInfos case takes
    /// the value.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties take priority, so only names the base rejects reach the switch.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
        {
          // The as cast turns a value of the wrong type into null, which empties the slot instead
          // of throwing.
          VariationPoint = value as IVariationPoint;
          return true; // single element case.
        }
        case "DefaultLcStateRef":
        {
          // Replacing the reference object is refused with an exception rather than by returning
          // false.
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'LifeCycleInfoSet.DefaultLcStateRef' is readonly.");    // single element case.
        }
        case "DefaultPeriodBegin":
        {
          DefaultPeriodBegin = value as ILifeCyclePeriod;
          return true; // single element case.
        }
        case "DefaultPeriodEnd":
        {
          DefaultPeriodEnd = value as ILifeCyclePeriod;
          return true; // single element case.
        }
        case "LifeCycleInfos":
        {
          // Replacement semantics: existing infos are removed before the new sequence is added in
          // enumeration order. Setting the same list twice therefore does not duplicate entries.
          LifeCycleInfos.Clear();

          {
            // The value is expected to enumerate ILifeCycleInfo items, and each one is passed to
            // LifeCycleInfos.Add in turn.
            var typedValue = value as IEnumerable<ILifeCycleInfo>;

            var typesEnum = typedValue.GetEnumerator();

            while (typesEnum.MoveNext())
            {
                var typedElement = typesEnum.Current;
                LifeCycleInfos.Add(typedElement);
            }
          }
          return true; // multiple element case.
        }
        case "UsedLifeCycleStateDefinitionGroupRef":
        {
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'LifeCycleInfoSet.UsedLifeCycleStateDefinitionGroupRef' is readonly.");    // single element case.
        }
      }

      // False tells the caller the name is unknown. The two readonly references never get here
      // because they throw.
      return false;
    }
    #endregion // Generic Property Access

    #region Delete child

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own subtree is cleared first, and the child is flagged deleted before it is
      // detached, so visitors skip it from then on.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Each branch checks one member in turn. With a specific object, the first member that holds
      // it is cleared and the method returns. With null, no branch returns early, so every member
      // is cleared in this order until the LifeCycleInfos branch returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single-value members are matched by reference identity through the object cast, not by
      // Equals.
      if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)DefaultPeriodBegin == objectToBeDeleted)
      {
        DefaultPeriodBegin = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)DefaultPeriodEnd == objectToBeDeleted)
      {
        DefaultPeriodEnd = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LifeCycleInfos.Contains(objectToBeDeleted as ILifeCycleInfo))
      {
        LifeCycleInfos.DeleteChild(objectToBeDeleted);
        // Also reached for null, where it ends the delete-all pass.
        return;
      }

      // Reached when none of the members checked above holds the object.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion // Delete child
    #region XML Serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write the XML representation of the base class.
      base.WriteElementsAsXml(xmlWriter);

      // Element order here matches the sequence ReadElementsFromXml checks. The reader takes each
      // optional element at most once and in that order, so reordering one side would make it miss
      // elements.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // SingleElement
      var defaultLcStateRef = DefaultLcStateRef;
      // The getter never returns null, so an empty TargetPath is the test for an unset reference.
      // Such a reference writes no element.
      if (defaultLcStateRef != null && !string.IsNullOrEmpty(defaultLcStateRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DEFAULT-LC-STATE-REF", XmlFormatHelpers.ArNamespaceUrl);
        defaultLcStateRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (DefaultPeriodBegin != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-PERIOD-BEGIN", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DefaultPeriodBegin).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (DefaultPeriodEnd != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-PERIOD-END", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DefaultPeriodEnd).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // MultipleElement
      if (LifeCycleInfos.Count > 0)
      {
        // An empty collection writes no LIFE-CYCLE-INFOS wrapper at all. Otherwise each item gets
        // its own LIFE-CYCLE-INFO element inside the wrapper.
        xmlWriter.WriteStartElement("LIFE-CYCLE-INFOS", XmlFormatHelpers.ArNamespaceUrl);
        var myEnum = LifeCycleInfos.GetEnumerator();
        while (myEnum.MoveNext())
        {
          // Each item is cast to the concrete LifeCycleInfo class, so an item of any other
          // ILifeCycleInfo implementation raises InvalidCastException here.
          var lifeCycleInfo = (LifeCycleInfo) myEnum.Current;
          xmlWriter.WriteStartElement("LIFE-CYCLE-INFO", XmlFormatHelpers.ArNamespaceUrl);
          lifeCycleInfo.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // SingleElement
      if (UsedLifeCycleStateDefinitionGroupRef != null && !string.IsNullOrEmpty(UsedLifeCycleStateDefinitionGroupRef.TargetPath))
      {
        xmlWriter.WriteStartElement("USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
        UsedLifeCycleStateDefinitionGroupRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read the XML representation of the base class.
      base.ReadElementsFromXml(xmlReader);

      // The base reader leaves the reader on the first element after the inherited ones. Each test
      // below consumes its element only if the name matches, so absent optional elements are
      // passed over.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns and parents a new object. Any existing variation
        // point is replaced before the content is read.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves past the element just read, so the next name test sees the following sibling.
        xmlReader.Read();
      }

      // The lazily created reference is filled in place rather than replaced.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-LC-STATE-REF")
      {
        ((IXmlFormat)DefaultLcStateRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-PERIOD-BEGIN")
      {
        DefaultPeriodBegin = CreateDefaultPeriodBegin();
        ((IXmlFormat)DefaultPeriodBegin).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-PERIOD-END")
      {
        DefaultPeriodEnd = CreateDefaultPeriodEnd();
        ((IXmlFormat)DefaultPeriodEnd).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIFE-CYCLE-INFOS")
      {
        // Read LIFE-CYCLE-INFO.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps into the wrapper. A self-closing LIFE-CYCLE-INFOS has no content and goes
          // straight to the Read after this block.
          xmlReader.Read();
          // Loops until the wrapper's end tag. Each LIFE-CYCLE-INFO is read into a new item
          // appended by AddNew, so document order becomes collection order.
          while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LIFE-CYCLE-INFOS")) 
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIFE-CYCLE-INFO")
            {
              ((IXmlFormat)LifeCycleInfos.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else 
            {
              // Any other node inside the wrapper goes to the shared handler, with the wrapper
              // name as context.
              torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIFE-CYCLE-INFOS");
            }
          }
        } // if (!xmlReader.IsEmptyElement)

        // Consumes the end tag, or the self-closing element, so the next test starts on the
        // following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF")
      {
        ((IXmlFormat)UsedLifeCycleStateDefinitionGroupRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion // XML Serialization
  }
}
