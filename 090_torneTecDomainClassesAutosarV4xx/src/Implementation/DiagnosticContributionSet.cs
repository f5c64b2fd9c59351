/*
 * Holds one diagnostic contribution set node: an optional variation point, optional common
 * properties and three reference collections, each created or attached with this object as parent.
 * Short-name lookup, visitor traversal, reflective property get and set, child deletion and XML
 * writing and reading all walk these children in a fixed sequence, handling inherited members
 * first. The collections are built lazily on first property access, so callers reading Count or
 * iterating never meet null. XML reading checks only the reader's current node at each step, so it
 * accepts elements only in the order that WriteElementsAsXml emits them.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents a root node of a diagnostic extract. It bundles a given set of diagnostic model elements. The granularity of the DiagonsticContributionSet is arbitrary in order to support the aspect of decentralized configuration, i.e. different contributors can come up with an own DiagnosticContributionSet.
  /// </summary>
  public class DiagnosticContributionSet : AutosarIdentifiableObject, IDiagnosticContributionSet
  {
    #region Fields
      /// <summary>
      /// Single-valued children; they are assigned through their properties so that each new child
      /// gets this object as ParentElement.
      /// </summary>
      private IVariationPoint _variationPoint;
      private IDiagnosticCommonProps _commonProperties;
      /// <summary>
      /// The collection fields stay null until their property getter first runs and creates them
      /// with this object as owner.
      /// </summary>
      private IEcuInstanceObjectRefCollection _ecuInstanceRefs;
      private IDiagnosticCommonElementRefConditionalCollection _elements;
      private IDiagnosticServiceTableRefConditionalCollection _serviceTables;
    #endregion
    #region Constructors

    /// <summary>
    /// Leaves every child field null; children are attached later through properties, Create
    /// methods or XML reading.
    /// </summary>
    public DiagnosticContributionSet()
      : base()
    {
    }

    /// <summary>
    /// Passes the parent to the base class; no child of this class is created here.
    /// </summary>
    public DiagnosticContributionSet(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Passes the short name to the base class; all children start out empty.
    /// </summary>
    public DiagnosticContributionSet(string shortName)
      : base(shortName)
    {
    }

    #endregion
    #region Methods

    #region public properties
      /// <summary>
      ///  This association represents the constraint by the optional nature of the attribute. That fact is captured by the multiplicity of zero or one. 
      /// </summary>
      public IVariationPoint VariationPoint
      {
        get { return _variationPoint; }
        set 
        { 
          // The field is stored before the parent link is set. Assigning null only clears the
          // field, and the object held before keeps its own ParentElement.
          _variationPoint = value;
          if (value != null)
             value.ParentElement = this;
        }
      }

      /// <summary>
      /// Reference to the common properties applicable to this contribution set.
      /// </summary>
      public IDiagnosticCommonProps CommonProperties
      {
        get { return _commonProperties; }
        set 
        { 
          // Same pattern as VariationPoint: store, then claim the new child as parent when it is
          // not null.
          _commonProperties = value;
          if (value != null)
             value.ParentElement = this;
        }
      }

      public IEcuInstanceObjectRefCollection EcuInstanceRefs
      {
        get
        {
          // The first read creates the collection with this object as owner, so every later read
          // returns that same instance.
          if (_ecuInstanceRefs == null)
          {
            _ecuInstanceRefs = new EcuInstanceObjectRefCollection(this);
          }
          return _ecuInstanceRefs;
        }
      }

      /// <summary>
      /// Common diagnostic elements.
      /// </summary>
      public IDiagnosticCommonElementRefConditionalCollection Elements
      {
        get
        {
          // Lazily created like EcuInstanceRefs; even the indexer and DeleteChild force creation
          // because they query it.
          if (_elements == null)
          {
            _elements = new DiagnosticCommonElementRefConditionalCollection(this);
          }
          return _elements;
        }
      }

      public IDiagnosticServiceTableRefConditionalCollection ServiceTables
      {
        get
        {
          if (_serviceTables == null)
          {
            // Lazily created on first access, including the first access made by lookup, deletion,
            // visiting or XML writing.
            _serviceTables = new DiagnosticServiceTableRefConditionalCollection(this);
          }
          return _serviceTables;
        }
      }

    #endregion

    #region public methods
      /// <summary>
      /// Gets a referrable child object by its short name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        get
        {
          // Searches the children in a fixed order and returns the first non-null hit: Desc,
          // AdminData, Introduction, Annotations, VariationPoint, CommonProperties, Elements,
          // ServiceTables. If Desc and Elements both resolve "X", the one from Desc is returned.
          // EcuInstanceRefs, ShortNameFragments and LongName are not searched here.
          IAutosarReferrableObject result;
          if (Desc != null)
          {
            result = ((IAutosarObject)Desc)[shortName];
            if (result != null)
              return result;
          }
          if (AdminData != null)
          {
            result = ((IAutosarObject)AdminData)[shortName];
            if (result != null)
              return result;
          }
          if (Introduction != null)
          {
            result = ((IAutosarObject)Introduction)[shortName];
            if (result != null)
              return result;
          }
          // Annotations and the collections below are queried without a null check, so those
          // properties must return an object.
          result = Annotations[shortName];
          if (result != null)
            return result;
          if (VariationPoint != null)
          {
            result = ((IAutosarObject)VariationPoint)[shortName];
            if (result != null)
              return result;
          }
          if (CommonProperties != null)
          {
            result = ((IAutosarObject)CommonProperties)[shortName];
            if (result != null)
              return result;
          }
          result = Elements[shortName];
          if (result != null)
            return result;
          result = ServiceTables[shortName];
          if (result != null)
            return result;
          // Reached only when no searched child resolves the name.
          return null;
        }
      }

    #region Methods for creating child objects
      /// <summary>
      /// Create an isntance of VariationPoint.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
        // Assigning through the property sets ParentElement and replaces any variation point
        // already held; the stored instance is returned.
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
      }
      /// <summary>
      /// Create an isntance of DiagnosticCommonProps.
      /// </summary>
      public IDiagnosticCommonProps CreateCommonProperties()
      {
        // Replaces any existing common properties with a factory-made instance that is parented
        // through the property setter.
        CommonProperties = V4xxMain.Factory.CreateDiagnosticCommonProps();
        return CommonProperties;
      }
    #endregion
    #endregion

    #region Utility methods
      /// <summary>
      /// Method for visitor pattern. Calls the visit of the given visitor class.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // A node marked deleted is skipped with its whole subtree, and the return comes before the
        // level increment, so the level stays balanced.
        if (IsDeleted)
          return;

        // The node itself is visited before any child, giving a pre-order walk with each child
        // tagged by its property name as role.
        visitor.Visit(this, role);
          
        // Children are visited only when the raised level does not exceed MaxLevel. With
        // CurrentLevel 0 and MaxLevel 1, the level becomes 1, and since 1 <= 1 the direct children
        // are visited; a child following the same pattern raises it to 2 and skips its own
        // children.
        visitor.CurrentLevel++;
        // VisitChildren
        // 1st level - use role of attribute
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        // ShortNameFragments
          if (ShortNameFragments.Count > 0)
          {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
          }
        // LongName
          if (LongName != null)
          {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
          }
        // Desc
          if (Desc != null)
          {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
          }
        // AdminData
          if (AdminData != null)
          {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
          }
        // Introduction
          if (Introduction != null)
          {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
          }
        // Annotations
          if (Annotations.Count > 0)
          {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
          }
        // VariationPoint
          if (VariationPoint != null)
          {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
          }
        // CommonProperties
          if (CommonProperties != null)
          {
            ((IAutosarObjectBase)CommonProperties).AcceptVisitor(visitor, "CommonProperties");
          }
        // EcuInstanceRefs
          if (EcuInstanceRefs.Count > 0)
          {
            ((IAutosarObjectBase)EcuInstanceRefs).AcceptVisitor(visitor, "EcuInstanceRefs");
          }
        // Elements
          if (Elements.Count > 0)
          {
            ((IAutosarObjectBase)Elements).AcceptVisitor(visitor, "Elements");
          }
        // ServiceTables
          if (ServiceTables.Count > 0)
          {
            ((IAutosarObjectBase)ServiceTables).AcceptVisitor(visitor, "ServiceTables");
          }
        } // End - 1st level - use role of attribute

        // Restores the level raised above so that sibling nodes visited after this one see the
        // same depth.
        visitor.CurrentLevel--;
      }
    #endregion

    #region ITypeDescriptorProvider Members

    /// <summary>
    /// Shared by every instance and built only once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for the defined class type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is assigned to the static field before it is filled, so the null check
          // sees it as built from this point on.
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticContributionSet));
          _typeDescriptor.XsdName = @"DIAGNOSTIC-CONTRIBUTION-SET";
          _typeDescriptor.QualifiedName = @"DiagnosticContributionSet";  
          _typeDescriptor.Description = @"This meta-class represents a root node of a diagnostic extract. It bundles a given set of diagnostic model elements. The granularity of the DiagonsticContributionSet is arbitrary in order to support the aspect of decentralized configuration, i.e. different contributors can come up with an own DiagnosticContributionSet.";
          _typeDescriptor.RecommendedPackage = @"DiagnosticContributionSets";
          // Links to the base class descriptor, which describes the inherited members.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // Lists the interfaces this class realizes, each by its helper's descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticContributionSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are taken from the interface helpers by property name, so these
          // names must match the names used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticContributionSetHelper.TypeDescriptor.PropertyDescriptors["CommonProperties"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticContributionSetHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticContributionSetHelper.TypeDescriptor.PropertyDescriptors["Elements"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticContributionSetHelper.TypeDescriptor.PropertyDescriptors["ServiceTables"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for the defined class type.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, building it on first use.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a property value of this instance.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved by the base first. The found flag marks success because
      // a null result can be a valid value; for example, "VariationPoint" while unset returns null
      // with found set to true.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "CommonProperties")
      {
        found = true;
        return CommonProperties;
      }
      if (propertyName == "EcuInstanceRefs")
      {
        found = true;
        // Returning a collection creates it if it does not exist yet.
        return EcuInstanceRefs;
      }
      if (propertyName == "Elements")
      {
        found = true;
        return Elements;
      }
      if (propertyName == "ServiceTables")
      {
        found = true;
        return ServiceTables;
      }

      // An unknown name yields null with found false, so callers can tell it apart from an unset
      // known property.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property value of this instance.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base gets the first chance; a true result means it handled an inherited property.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        // The as cast turns a value of the wrong type into null. That clears the property, and the
        // method still returns true.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "CommonProperties")
      {
        CommonProperties = value as IDiagnosticCommonProps;
        return true;
      }
      if (propertyName == "EcuInstanceRefs")
      {
        // The collection's contents are replaced, not merged. A null or non-enumerable value makes
        // the foreach throw NullReferenceException after Clear has already emptied the collection.
        EcuInstanceRefs.Clear();
        foreach (IEcuInstanceObjectRef item in (value as System.Collections.Generic.IEnumerable<IEcuInstanceObjectRef>))
        {
          EcuInstanceRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "Elements")
      {
        // Same replace-all pattern: clear, then add each item in the order the enumerable yields
        // them.
        Elements.Clear();
        foreach (IDiagnosticCommonElementRefConditional item in (value as System.Collections.Generic.IEnumerable<IDiagnosticCommonElementRefConditional>))
        {
          Elements.Add(item);
        }
        return true;
      }
      if (propertyName == "ServiceTables")
      {
        // Same replace-all pattern as the other collections; items are added one by one through
        // Add.
        ServiceTables.Clear();
        foreach (IDiagnosticServiceTableRefConditional item in (value as System.Collections.Generic.IEnumerable<IDiagnosticServiceTableRefConditional>))
        {
          ServiceTables.Add(item);
        }
        return true;
      }
      // False tells the caller that neither this class nor its base knows the property name.
      return false;
    }
    /// <summary>
    /// Method to delete child objects. 
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child is first told to drop its own children, because a null argument means "all
      // children". It is then marked deleted, so visitors skip it.
      if (objectToBeDeleted != null)
      {
        // Delete reference to dependencies of element.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument every branch runs, clearing each child slot and collection, and the
      // final branch returns before the throw. With a non-null argument the first branch that
      // holds the object clears it and returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single children are matched by reference.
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
      // The as cast makes objects of other types test as non-members here, so the search falls
      // through to later slots.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CommonProperties == objectToBeDeleted)
      {
        CommonProperties = null;
        if (objectToBeDeleted != null) return;
      }
      // Elements is checked before EcuInstanceRefs here; this order matters only for an object
      // held in both.
      if (objectToBeDeleted == null || Elements.Contains(objectToBeDeleted as IDiagnosticCommonElementRefConditional))
      {
        ((IAutosarObjectBase)Elements).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EcuInstanceRefs.Contains(objectToBeDeleted as IEcuInstanceObjectRef))
      {
        ((IAutosarObjectBase)EcuInstanceRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ServiceTables.Contains(objectToBeDeleted as IDiagnosticServiceTableRefConditional))
      {
        ((IAutosarObjectBase)ServiceTables).DeleteChild(objectToBeDeleted);
        // This return ends both the null case and the ServiceTables match.
        return;
      }
      // Reached only for a non-null object found in no slot. By then the object has already been
      // marked deleted and told to drop its own children.
      throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region IXmlFormat Members

    #region WriteElementsAsXml
    /// <summary>
    /// Writes itself as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes inherited elements first. Each child of this class follows in the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      // VariationPoint
      if (VariationPoint != null)
      {
        // Write element
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        // Each single child is wrapped in an element named after its role, and absent children
        // produce no element at all.
        xmlWriter.WriteEndElement();
      }

      // CommonProperties
      if (CommonProperties != null)
      {
        // Write element
        xmlWriter.WriteStartElement(@"COMMON-PROPERTIES", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CommonProperties).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Empty collections are omitted. Two references, for example, produce one ECU-INSTANCE-REFS
      // wrapper holding two ECU-INSTANCE-REF elements.
      if (EcuInstanceRefs.Count > 0)
      {
        // Write collection element
        xmlWriter.WriteStartElement(@"ECU-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            // Write child elements.
            foreach (IEcuInstanceObjectRef item in EcuInstanceRefs)
            {
              xmlWriter.WriteStartElement(@"ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)item).WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
        xmlWriter.WriteEndElement();
      }

      // The foreach casts each item to the concrete class, so an item from another implementation
      // of the interface throws InvalidCastException.
      if (Elements.Count > 0)
      {
        // Write collection element
        xmlWriter.WriteStartElement(@"ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
            // Write child elements.
            foreach (DiagnosticCommonElementRefConditional item in Elements)
            {
              xmlWriter.WriteStartElement(@"DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
              item.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
        xmlWriter.WriteEndElement();
      }

      // Same wrapper-and-item layout as the other collections, with the same concrete-class cast
      // in the loop.
      if (ServiceTables.Count > 0)
      {
        // Write collection element
        xmlWriter.WriteStartElement(@"SERVICE-TABLES", XmlFormatHelpers.ArNamespaceUrl);
            // Write child elements.
            foreach (DiagnosticServiceTableRefConditional item in ServiceTables)
            {
              xmlWriter.WriteStartElement(@"DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
              item.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
        xmlWriter.WriteEndElement();
      }

    }
  #endregion WriteElementsAsXml
  #region ReadFromXml
    /// <summary>
    /// Read elements from XML.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
    
      
      // The base consumes the inherited elements and leaves the reader on the next node. Each
      // block below handles that node only when its name matches; otherwise it leaves the node for
      // the next block.
      base.ReadElementsFromXml(xmlReader);
    
      // VariationPoint
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Create child structure.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        
        // Move to next element in xml file.
        xmlReader.Read();
      }


      // CommonProperties
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMON-PROPERTIES")
      {
        // Create child structure.
        CommonProperties = CreateCommonProperties();
        ((IXmlFormat)CommonProperties).ReadFromXml(xmlReader);
        
        // Move to next element in xml file.
        xmlReader.Read();
      }
    
      // A collection wrapper is read only when it appears at this point in the sequence.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REFS")
      {
        // A self-closing wrapper such as <ECU-INSTANCE-REFS/> has no children and no end tag, so
        // the loop is skipped and only the final Read runs.
        if (!xmlReader.IsEmptyElement)
        {
          // Move to next element in xml file.
          xmlReader.Read();
          // Loops until the wrapper's end tag. Any other node goes to HandleUnexpectedXmlNode, and
          // the loop only makes progress if that call moves the reader.
          while (true)
          {
            // Create child.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
            {
              // AddNew creates the item inside the collection before it reads its own XML content.
              IEcuInstanceObjectRef item = EcuInstanceRefs.AddNew();
              ((IXmlFormat)item).ReadFromXml(xmlReader);
            
              // Move to next element in xml file.
              xmlReader.Read();
              continue;
            }
            // Check for end element.
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-INSTANCE-REFS")
              break;
          
            // the else case
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCE-REFS");
          } // while (true)
        }
        // Move to next element in xml file.
        xmlReader.Read();
      }
    
      // Same wrapper handling as ECU-INSTANCE-REFS, with items read into Elements.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Move to next element in xml file.
          xmlReader.Read();
          while (true)
          {
            // Create child.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL")
            {
              // Each item element becomes a new entry in Elements, in document order.
              IDiagnosticCommonElementRefConditional item = Elements.AddNew();
              ((IXmlFormat)item).ReadFromXml(xmlReader);
            
              // Move to next element in xml file.
              xmlReader.Read();
              continue;
            }
            // Check for end element.
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENTS")
              break;
          
            // the else case
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENTS");
          } // while (true)
        }
        // Move to next element in xml file.
        xmlReader.Read();
      }
    
      // The last block; after it the reader is left on whatever node follows SERVICE-TABLES, or
      // wherever the earlier blocks stopped.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-TABLES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Move to next element in xml file.
          xmlReader.Read();
          while (true)
          {
            // Create child.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL")
            {
              // Each item element becomes a new entry in ServiceTables, in document order.
              IDiagnosticServiceTableRefConditional item = ServiceTables.AddNew();
              ((IXmlFormat)item).ReadFromXml(xmlReader);
            
              // Move to next element in xml file.
              xmlReader.Read();
              continue;
            }
            // Check for end element.
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-TABLES")
              break;
          
            // the else case
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-TABLES");
          } // while (true)
        }
        // Move to next element in xml file.
        xmlReader.Read();
      }
    
    }
    #endregion
    #endregion
    #endregion
  }
}
