/*
 * Models a data-constraint element that owns an optional variation point, a list of blueprint
 * policies, an optional short-name pattern and a list of constraint rules. It plugs these into the
 * shared object-tree machinery: a lookup by short name, depth-limited visitor traversal,
 * name-based property access backed by a static type descriptor, recursive deletion, and XML
 * reading and writing. Each of the three by-name operations asks the base class first and only
 * then handles this class's own four properties. XML elements are written after the base elements
 * in a fixed order: VARIATION-POINT, BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, DATA-CONSTR-RULES.
 * Reading checks for each block once, in that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  

  public class DataConstr : AutosarIdentifiableObject, IDataConstr
  {
    public DataConstr()
    {
    }
    
    public DataConstr(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    public DataConstr(string shortName) : base(shortName)
    {
    }
    
    /// <summary>
    /// Null means no variation point is set. Assign it through the property so that the parent link
    /// is kept.
    /// </summary>
    private IVariationPoint _variationPoint;
    
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning null only clears the field; the object held before is left unchanged.
        _variationPoint = value;
        if (value != null)
        {
          // Back-links the new variation point to this element so that it knows its owner.
          value.ParentElement = this;
        }
      }
    }
    
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      get
      {
        // Created on first access with this element as owner, so the getter never returns null.
        // Even a read such as Count materializes the collection, which is why the indexer and
        // AcceptVisitor use it without null checks.
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }
    
    /// <summary>
    /// Null keeps SHORT-NAME-PATTERN out of the XML output; an empty string still writes an empty
    /// element.
    /// </summary>
    private string _shortNamePattern;
    
    /// <summary>
    /// Pattern for naming derived objects
    /// </summary>
    public string ShortNamePattern
    {
      get
      {
        return _shortNamePattern;
      }
      set
      {
        _shortNamePattern = value;
      }
    }
    
    private IDataConstrRuleCollection _dataConstrRules;
    
    /// <summary>
    /// All rules which shall hold for data which are bound to scope the ScopeConstraint of the IDataConstr.dataConstrRule stands in an and-relation.
    /// </summary>
    public IDataConstrRuleCollection DataConstrRules
    {
      get
      {
        // Created lazily on first access in the same way as BlueprintPolicys, so this getter never
        // returns null either.
        if (_dataConstrRules == null)
        {
          _dataConstrRules = new DataConstrRuleCollection(this);
        }
        return _dataConstrRules;
      }
    }
    
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the children in a fixed order and returns the first non-null hit: Desc,
        // AdminData, Introduction, Annotations, VariationPoint, BlueprintPolicys, then
        // DataConstrRules. If a policy and a rule share the short name "X", this["X"] returns the
        // policy. LongName and ShortNameFragments are not searched here.
        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
            return result;
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
            return result;
        }
        if (this.Introduction != null)
        {
          result = this.Introduction[shortName];
          if (result != null)
            return result;
        }
        result = this.Annotations[shortName];
        if (result != null)
          return result;
        if (this.VariationPoint != null)
        {
          result = this.VariationPoint[shortName];
          if (result != null)
            return result;
        }
        // Reaching this line creates the policy collection if it does not exist yet.
        result = this.BlueprintPolicys[shortName];
        if (result != null)
          return result;
        result = this.DataConstrRules[shortName];
        if (result != null)
          return result;
        return null;
      }
    }
    
    /// <summary>
    /// Replaces any existing variation point with a fresh one from the factory. Going through the
    /// property setter also sets its ParentElement.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element reports nothing, and neither does any of its children.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // Depth goes up after this element is visited, and every child is reached only while
      // CurrentLevel <= MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, this element is
      // visited, the level becomes 1, and no children are visited.
      visitor.CurrentLevel++;
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        this.LongName.AcceptVisitor(visitor, "LongName");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
        this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.DataConstrRules.Count > 0)
        this.DataConstrRules.AcceptVisitor(visitor, "DataConstrRules");
      // Restores the depth so that the caller's next sibling is visited at the same level as this
      // element.
      visitor.CurrentLevel--;
    }
    
    #region Type Descriptor
    
    /// <summary>
    /// Cached in a static field, so every DataConstr instance shares one descriptor, built on the
    /// first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Hides the base class's static descriptor. Its BaseTypeDescriptor links back to
    /// AutosarIdentifiableObject's descriptor, so inherited properties stay reachable through that
    /// chain.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DataConstr));
          _typeDescriptor.XsdName = "DATA-CONSTR";
          _typeDescriptor.QualifiedName = "DataConstr";
          _typeDescriptor.Description = "This meta-class represents the ability to specify constraints on data.";
          _typeDescriptor.RecommendedPackage = "DataConstrs";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataConstrHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          //Add inherited properties.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataConstrHelper.TypeDescriptor.PropertyDescriptors["DataConstrRules"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the DataConstr descriptor even when the caller holds the object through a
      // base-class reference.
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the value of the given property.</summary>
    /// <param name="propertyName">Name of the property to get the value of.</param>
    /// <returns>Value of requested property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      //Initialize property value container with value from base implementation and check for
      //successful retrieval inside.
      object result = base.GetPropertyValue(propertyName, ref found);
      // A name the base class recognizes never reaches the checks below. A found value of true
      // with a null result means the property exists but is unset; for example, "ShortNamePattern"
      // with no pattern gives found = true and null.
      if (found == true)
      {
        return result;
      }
      
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        // Returns the live collection, creating it if needed, so a caller can change it in place.
        return this.BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return this.ShortNamePattern;
      }
      if (propertyName == "DataConstrRules")
      {
        found = true;
        return this.DataConstrRules;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the given property to the given value.</summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">New value of the property to set.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance, so only names it rejects reach the checks below.
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // The as-cast turns a value of the wrong type into null. That clears the variation point,
        // and the method still returns true.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "BlueprintPolicys")
      {
        // The list is replaced by clearing it and then adding each item. If value is null or not
        // an enumerable of policies, the foreach throws a NullReferenceException after Clear has
        // already emptied the list.
        this.BlueprintPolicys.Clear();
        foreach (IAtpBlueprint_BlueprintPolicy newChild in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
        {
          this.BlueprintPolicys.Add(newChild);
        }
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        // A non-string value is stored as null.
        ShortNamePattern = value as string;
        return true;
      }
      else if (propertyName == "DataConstrRules")
      {
        this.DataConstrRules.Clear();
        // Same clear-then-add replacement as BlueprintPolicys, with the same behavior when value
        // is null or of the wrong type.
        foreach (IDataConstrRule newChild in value as IEnumerable<IDataConstrRule>)
        {
          this.DataConstrRules.Add(newChild);
        }
        return true;
      }
      return false;
    }
    #endregion

    /// <summary>
    /// Recursively deletes a child and its subtree from an A.U.T.O.S.A.R. object tree.</summary>
    /// <param name="objectToBeDeleted">The child to remove.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Delete child's subtree.
      if(objectToBeDeleted != null) 
      {
        // Passing null to the child makes it delete its whole subtree before it is itself flagged
        // as deleted.
        objectToBeDeleted.DeleteChild(null);
        // Delete child itself.
        objectToBeDeleted.IsDeleted = true;
      }
      
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      }
      // Single-valued slots are matched by reference equality. A match clears the slot and returns
      // at once.
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if(objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if(objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if(objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if(objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if(objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      }
      // In this last branch, a null argument falls through to the end of the method. An object
      // found in no slot raises ArgumentOutOfRangeException, and by then it has already been
      // flagged as deleted with its subtree cleared.
      if (objectToBeDeleted == null || this.DataConstrRules.Contains(objectToBeDeleted as IDataConstrRule))
      {
        this.DataConstrRules.DeleteChild(objectToBeDeleted);
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes all child XML elements for this instance.</summary>
    /// <param name="xmlWriter">Xml Writer writing the content.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements come first, so the element order within the parent stays the order that
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        // This element writes only the VARIATION-POINT wrapper; the variation point writes its own
        // content inside it.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // VARIATION-POINT
      }
      // An empty collection writes nothing at all, not even an empty wrapper element.
      if (this.BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        var newChildEnumerator = BlueprintPolicys.GetEnumerator();
        bool loopResult;
        loopResult = newChildEnumerator.MoveNext();
        while (loopResult)
        {
          // Reset on each pass, so the outer loop repeats only if one of the inner loops advanced
          // the enumerator. Each inner loop writes a run of consecutive policies of one subtype,
          // which keeps the original order. For [List, Single, List], one pass writes List and
          // then Single, and a second pass writes the last List. A policy of none of the three
          // subtypes stops the loop, and it and any later policies are not written.
          loopResult = false;
          while (newChildEnumerator.Current is IBlueprintPolicyList)
          {
            var localNewChild = (IBlueprintPolicyList) newChildEnumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            localNewChild.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // BLUEPRINT-POLICY-LIST
            loopResult = newChildEnumerator.MoveNext();
          }
          while (newChildEnumerator.Current is IBlueprintPolicyNotModifiable)
          {
            var localNewChild = (IBlueprintPolicyNotModifiable) newChildEnumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            localNewChild.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // BLUEPRINT-POLICY-NOT-MODIFIABLE
            loopResult = newChildEnumerator.MoveNext();
          }
          while (newChildEnumerator.Current is IBlueprintPolicySingle)
          {
            var localNewChild = (IBlueprintPolicySingle) newChildEnumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            localNewChild.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // BLUEPRINT-POLICY-SINGLE
            loopResult = newChildEnumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement(); // BLUEPRINT-POLICYS
      }
      // The field is tested directly, which gives the same value as the property.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ShortNamePattern);
        xmlWriter.WriteEndElement(); // SHORT-NAME-PATTERN
      }
      if (this.DataConstrRules.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-CONSTR-RULES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var newChild in this.DataConstrRules)
        {
          // The cast is to the concrete DataConstrRule class, so a rule implemented by another
          // class throws InvalidCastException here.
          var localNewChild = (DataConstrRule) newChild;
          xmlWriter.WriteStartElement("DATA-CONSTR-RULE", XmlFormatHelpers.ArNamespaceUrl);
          localNewChild.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement(); // DATA-CONSTR-RULE
        }
        xmlWriter.WriteEndElement(); // DATA-CONSTR-RULES
      }
    }
    
    /// <summary>
    /// Read all child XML elements from the current reader position.</summary>
    /// <param name="xmlReader">Xml Reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base class has read its elements, the reader rests on the next sibling. Each
      // block below is tried once, in write order, and ends with a Read that steps past its
      // element onto the following sibling.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already stores the new object, so this assignment sets the same
        // instance a second time.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // An empty <BLUEPRINT-POLICYS/> has no end tag, so the loop is skipped and the single Read
        // below steps over the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Reads children until the matching end tag. The subtype is chosen from the element
          // name, and a new empty entry is added to the collection before ReadFromXml fills it.
          // Any other node goes to HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        // Consumes either the end tag or the empty element, so the reader sits on the next
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // An empty element leaves ShortNamePattern as it was.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // ReadContentAsString stops at the end tag, and the Read below then moves past that tag.
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSTR-RULES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSTR-RULE")
            {
              // AddNew appends a fresh rule that is then filled from the current element; rules
              // keep their document order.
              DataConstrRules.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-CONSTR-RULES")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-CONSTR-RULES");
            }
          }
        }
        // Steps over the end tag or the empty element, in the same way as the policy block.
        xmlReader.Read();
      }
    }
  }
}
