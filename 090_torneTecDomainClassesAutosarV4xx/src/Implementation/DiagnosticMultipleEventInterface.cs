/*
 * Holds one model element of an AUTOSAR tree: the optional child objects VariationPoint and
 * IsService, the lazily created BlueprintPolicys and Namespaces collections, a ShortNamePattern
 * string and an optional ServiceKind enum. Each child is given this object as its parent when it
 * is assigned or created. The indexer, AcceptVisitor, DeleteChild and the XML methods first handle
 * the members inherited from AutosarIdentifiableObject, or defer to the base, and then these
 * members in a fixed order. WriteElementsAsXml and ReadElementsFromXml use the same element order,
 * and the reader depends on it because it checks each optional element only once, in sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticMultipleEventInterface : AutosarIdentifiableObject, IDiagnosticMultipleEventInterface
  {
    #region Fields
    /// <summary>
    /// Single child object; assigning it through the VariationPoint property, not this field, is
    /// what sets this object as its parent.
    /// </summary>
    IVariationPoint _variationPoint;
    /// <summary>
    /// Null until BlueprintPolicys is first read, which creates the collection. Code inside this
    /// class that reads the field directly may therefore see null.
    /// </summary>
    IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    String _shortNamePattern;
    IBooleanValueVariationPoint _isService;
    /// <summary>
    /// Created on first read of Namespaces, in the same way as _blueprintPolicys.
    /// </summary>
    ISymbolPropsCollection _namespaces;
    /// <summary>
    /// Only meaningful while _hasServiceKind is true; the flag tells "not set" apart from the
    /// enum's default value.
    /// </summary>
    ServiceProviderEnum _serviceKind;
    Boolean _hasServiceKind;
    #endregion

    #region Constructors
    public DiagnosticMultipleEventInterface()
    {
    }


    public DiagnosticMultipleEventInterface(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    public DiagnosticMultipleEventInterface(String shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Properties
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Null is accepted and simply clears the child. Only a non-null value is told its new
      // parent; the object that was replaced keeps its old ParentElement link.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // The collection is built with this object as its owner, so items added to it belong to this
      // element.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }

        return _blueprintPolicys;
      }
    }


    public String ShortNamePattern
    {
      get { return _shortNamePattern; }
      // Plain string with no parent link; while it is null, WriteElementsAsXml omits
      // SHORT-NAME-PATTERN.
      set { _shortNamePattern = value; }
    }


    public IBooleanValueVariationPoint IsService
    {
      get { return _isService; }
      // Same parent handling as VariationPoint: null clears the child, and a non-null value gets
      // this object as its ParentElement.
      set
      {
        _isService = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    public ISymbolPropsCollection Namespaces
    {
      get
      {
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }

        return _namespaces;
      }
    }


    public ServiceProviderEnum ServiceKind
    {
      // Throws when no value is set, so code that only wants to inspect the value should check
      // HasServiceKind first, as GetPropertyValue and WriteElementsAsXml do.
      get
      {
        if (!HasServiceKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMultipleEventInterface.ServiceKind' failed. A value must be assigned first.");
        }

        return _serviceKind;
      }
      // Assigning any value, including the enum default, marks the property as set.
      set
      {
        _serviceKind = value;
        HasServiceKind = true;
      }
    }


    public Boolean HasServiceKind
    {
      get { return _hasServiceKind; }
      // Setting false hides the value without resetting _serviceKind. Setting true directly makes
      // the getter return whatever _serviceKind holds, which is the enum default if nothing was
      // ever assigned.
      set { _hasServiceKind = value; }
    }


    public override IAutosarReferrableObject this[String shortName]
    {
      // Searches the children in a fixed order and returns the first non-null match: Namespaces,
      // then Desc, AdminData, Introduction, Annotations, VariationPoint and BlueprintPolicys. If
      // two children answer to the same short name, the earlier one in this order wins.
      get
      {
        IAutosarReferrableObject element;

        // Reading Namespaces here creates the collection if it did not exist yet, so a lookup can
        // allocate it.
        element = Namespaces[shortName];
        if (element != null)
        {
          return element;
        }

        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null)
          {
            return element;
          }
        }

        if (AdminData != null)
        {
          element = AdminData[shortName];
          if (element != null)
          {
            return element;
          }
        }

        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null)
          {
            return element;
          }
        }

        element = Annotations[shortName];
        if (element != null)
        {
          return element;
        }
        if (VariationPoint != null)
        {
          element = VariationPoint[shortName];
          if (element != null)
          {
            return element;
          }
        }

        // This also creates BlueprintPolicys on first use.
        element = BlueprintPolicys[shortName];
        if (element != null)
        {
          return element;
        }

        // Null means no searched child matched; IsService is not part of this search.
        return null;
      }
    }
    #endregion

    #region Create Methods
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing VariationPoint. Because the assignment goes through the property
      // setter, the new object gets this object as its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }


    public IBooleanValueVariationPoint CreateIsService()
    {
      // Like CreateVariationPoint: it replaces any existing IsService and sets its parent through
      // the setter.
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }

    #endregion

    #region Accept Visitors
    /// <summary>
    /// Calls the Visit() event of the given visitor and forwards the call to all available child elements that are part of the visitation.
    /// </summary>
    /// <param name="visitor">The visitor to accept.</param>
    /// <param name="role">The role the current object plays with respect to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited at all, and neither is any of its children.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      // Children are visited only while the incremented level is still within MaxLevel. For
      // example, with CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1,
      // and 1 <= 0 is false, so no child is visited.
      visitor.CurrentLevel++;

      // The condition is checked again before each child, because a child's AcceptVisitor runs
      // with the same visitor and the visitor's level counters are shared.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
        this.LongName.AcceptVisitor(visitor, "LongName");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
        this.Desc.AcceptVisitor(visitor, "Desc");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
        this.AdminData.AcceptVisitor(visitor, "AdminData");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
        this.Introduction.AcceptVisitor(visitor, "Introduction");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
        this.Annotations.AcceptVisitor(visitor, "Annotations");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0))
        this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.IsService != null))
        this.IsService.AcceptVisitor(visitor, "IsService");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Namespaces.Count > 0))
        this.Namespaces.AcceptVisitor(visitor, "Namespaces");

      // Restores the level so that the parent's next sibling child is visited at the correct
      // depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor
    /// <summary>
    /// Shared by all instances and built once, on the first read of TypeDescriptor.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticMultipleEventInterface));
          _typeDescriptor.XsdName = "DIAGNOSTIC-MULTIPLE-EVENT-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticMultipleEventInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a event-focused PortInterface for diagnostics on the adaptive platform. In contrast to the DiagnosticEventInterface, the DiagnosticMultipleMonitorInterface allows for handling more than one event in the scope of a single PortPrototype.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          // Chains to the base descriptor; the entries added below cover only the properties
          // declared in this class.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleEventInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourceInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The descriptors are taken from the interface helpers by key. The keys are the same
          // property names that GetPropertyValue and SetPropertyValue handle below.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Value Access
    /// <summary>Implements <see cref="IAutosarObjectBase.GetPropertyValue(String)"/> for the object's properties.</summary>
    /// <seealso cref="IAutosarObjectBase.GetPropertyValue(String)"/>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Returns true if the property is found (and allowed to be read), false otherwise.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so an inherited name never reaches the switch below.
      object value = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return (value);
      }

      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;

        case "BlueprintPolicys":
          found = true;
          return BlueprintPolicys;

        case "ShortNamePattern":
          found = true;
          return ShortNamePattern;

        case "IsService":
          found = true;
          return IsService;

        case "Namespaces":
          found = true;
          return Namespaces;

        case "ServiceKind":
          found = true;
          // An unset ServiceKind is returned as null instead of letting the getter throw.
          return this.HasServiceKind ? (object)ServiceKind : null;

      }

      // An unknown name reports found = false and returns null.
      found = false;
      return null;
    }


    /// <summary>Implements <see cref="IAutosarObjectBase.SetPropertyValue(String, Object)"/> for the object's properties.</summary>
    /// <seealso cref="IAutosarObjectBase.SetPropertyValue(String, Object)"/>
    /// <param name="propertyName">The name of the optional property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>True if input type and value are allowed for the given property, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited property names first; this switch is reached only when
      // the base returns false.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          VariationPoint = (value as IVariationPoint);
          return true;

        case "BlueprintPolicys":
          // The value replaces the whole collection: it is cleared and then refilled item by item,
          // so an empty sequence leaves the collection empty.
          BlueprintPolicys.Clear();
          IEnumerator<IAtpBlueprint_BlueprintPolicy> eBlueprintPolicys = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
          while (eBlueprintPolicys.MoveNext())
          {
            IAtpBlueprint_BlueprintPolicy newItem = eBlueprintPolicys.Current;
            BlueprintPolicys.Add(newItem);
          }
          return true;

        case "ShortNamePattern":
          ShortNamePattern = (value as string);
          return true;

        case "IsService":
          IsService = (value as IBooleanValueVariationPoint);
          return true;

        case "Namespaces":
          Namespaces.Clear();
          IEnumerator<ISymbolProps> eNamespaces = (value as IEnumerable<ISymbolProps>).GetEnumerator();
          while (eNamespaces.MoveNext())
          {
            ISymbolProps newItem = eNamespaces.Current;
            Namespaces.Add(newItem);
          }
          return true;

        case "ServiceKind":
          // Null marks ServiceKind as unset. Any other value is cast to ServiceProviderEnum, so a
          // value of a different type throws InvalidCastException.
          if (value == null) { this.HasServiceKind = false; } else { this.ServiceKind = (ServiceProviderEnum)value; }
          return true;

      }

      // False tells the caller that the name is not a property of this type.
      return false;
    }
    #endregion

    #region Delete Methods
    /// <summary>Implements <see cref="IAutosarObjectBase.DeleteChild(IAutosarObjectBase)"/>.</summary>
    /// <seealso cref="IAutosarObjectBase.DeleteChild(IAutosarObjectBase)"/>
    /// <exception cref="ArgumentOutOfRangeException">Thrown if the object to be deleted is not a child of this object.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Deletion cascades: the child first deletes all of its own children (a null argument), and
      // only then is it marked as deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        // For a specific child, the first branch that matches it clears that slot and returns, so
        // later branches are skipped.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
      {
        BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
      {
        IsService = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
      {
        Namespaces.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only for a non-null object that matched no branch, because the null case returns
      // from the Namespaces branch.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XML member methods
    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first. The order of the blocks below must
      // match the order in which ReadElementsFromXml looks for the elements.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
        // The loop writes items in their stored order. Each inner loop writes a run of consecutive
        // items of one kind, and the outer loop starts over while items remain. For example, with
        // a Single followed by a List, the first pass writes the Single and the second pass writes
        // the List.
        bool hasMore = enumerator.MoveNext();
        while (hasMore)
        {
          hasMore = false;
          while (enumerator.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicyList.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          };
          while (enumerator.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          };
          while (enumerator.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicySingle.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          };
        }
        xmlWriter.WriteEndElement();
      }

      // The field is tested directly: a null value omits the element, while an empty string writes
      // an empty SHORT-NAME-PATTERN element.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }

      if (IsService != null)
      {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        IsService.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Namespaces.Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete SymbolProps type by the foreach loop.
        foreach (SymbolProps symbolProps in Namespaces)
        {
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          symbolProps.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum member name are written as hyphens. A hypothetical member A_B
        // would be written as "A-B", and ReadElementsFromXml reverses this mapping.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }


    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base class returns, the reader is expected to sit on the next sibling element.
      // Each block below consumes its element only if it is the current node, and leaves any other
      // node for the following checks or for the caller.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves past the end of VARIATION-POINT so that the next check sees the following sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
      {
        // An empty element has no content to loop over; the Read after this block steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Runs until the closing BLUEPRINT-POLICYS tag. Any other node inside the element is
          // passed to HandleUnexpectedXmlNode.
          while (true)
          {
            // New items are appended to the collection, which is not cleared before reading.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // CheckTextNode runs against the current node before its content is read as text.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");

          // ReadContentAsString consumes the text and leaves the reader on the end tag, which the
          // following Read steps past.
          ShortNamePattern = (String)xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
      {
        IsService = CreateIsService();
        IsService.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Read in the same way as BLUEPRINT-POLICYS, but every SYMBOL-PROPS element becomes a new
      // Namespaces item.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
              ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
      {

        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");

          ServiceProviderEnum _serviceKind;
          // Hyphens are turned back into underscores before the text is parsed. If TryParseEnum
          // fails, ServiceKind is not assigned and HasServiceKind keeps its previous value. The
          // local variable here shadows the field, which is set only through the property.
          if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _serviceKind, this, "ServiceKind")) { ServiceKind = _serviceKind; }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
