/*
 * Models a diagnostic communication-control port interface as an object tree that can be read from
 * XML, written back to XML, visited, looked up by short name, accessed by property name and
 * pruned. Its own data is a variation point, blueprint policies, a short-name pattern, an
 * IsService variation point, namespace symbol props and an optional service kind, layered over
 * what AutosarIdentifiableObject holds. Each override calls the base class first and then handles
 * these six properties. The XML reader and writer use the same fixed element order, and the reader
 * expects the elements in that order. The type descriptor is built once and cached, and it lists
 * the same six properties for generic access.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service communication control on the adaptive platform.
  /// </summary>
  public class DiagnosticComControlInterface : AutosarIdentifiableObject, IDiagnosticComControlInterface
  {
    /// <summary>
    /// Single child object; the setter makes this instance its parent.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created on first read of BlueprintPolicys, so it is null until something touches the
    /// property.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    /// <summary>
    /// Variation-point object rather than a plain bool; like _variationPoint, the setter makes this
    /// instance its parent.
    /// </summary>
    private IBooleanValueVariationPoint _isService;
    /// <summary>
    /// Created on first read of Namespaces, in the same way as _blueprintPolicys.
    /// </summary>
    private ISymbolPropsCollection _namespaces;
    /// <summary>
    /// Only meaningful while _hasServiceKind is true. An enum field cannot be null, so a separate
    /// flag records whether a value was assigned.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    /// <summary>
    /// Starts false, so ServiceKind throws until a value is set.
    /// </summary>
    private Boolean  _hasServiceKind = false;
    /// <summary>
    /// Static cache shared by all instances, filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The three constructors only forward to the matching base constructor and add no state of
    /// their own.
    /// </summary>
    public DiagnosticComControlInterface():base()
    {
    }
    public DiagnosticComControlInterface(IAutosarObjectBase parent): base(parent) 
    {
    }
    public DiagnosticComControlInterface(string shortName): base(shortName) 
    {
    }
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Assigning null clears the slot and touches no parent link. A non-null value is adopted as
      // a child of this element.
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
      // Never returns null: the first call creates an empty collection owned by this element.
      get
      {
        if ( _blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }
    /// <summary>
    /// This attribute defines a Shortname pattern. It consists of an ordered list of shortname fragments that shall lead to the definition of a ShortName of a referring object. It also defines placeholders that can be substituted by the values of variables according to String.Format() from .NET.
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
    public IBooleanValueVariationPoint IsService
    {
      get
      {
        return _isService;
      }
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
      // Never returns null: the first call creates an empty SymbolPropsCollection owned by this
      // element.
      get
      {
        if ( _namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    }
    public ServiceProviderEnum ServiceKind
    {
      // Throws AutosarPropertyValueNotSetException while no value is set. Check HasServiceKind
      // first, or use GetPropertyValue, which returns null in that case.
      get
      {
        if (!HasServiceKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticComControlInterface.ServiceKind' failed. A value must be assigned first.");
        }
        return _serviceKind;
      }
      // Any assignment, including the enum's default value, marks the property as set.
      set
      {
        _serviceKind = value;
        HasServiceKind = true;
      }
    }
    public Boolean HasServiceKind
    {
      get
      {
        return _hasServiceKind;
      }
      // Setting this to false makes the property unset again without changing the stored enum
      // value. A later true would expose that old value.
      set
      {
        _hasServiceKind = value;
      }
    }
    /// <summary>
    /// Access to the child referrable objects via their short name.
    /// </summary>
    /// <param name="shortName">The short name of the requested referrable child object.</param>
    /// <returns>The referrable object with the given short name if found; null else.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the child slots in a fixed order and returns the first hit: Namespaces, Desc,
        // AdminData, Introduction, Annotations, VariationPoint, then BlueprintPolicys. If two
        // children share a short name, the earlier slot wins.
        IAutosarReferrableObject element;

        // Reading Namespaces here, and BlueprintPolicys below, creates the empty collections if
        // they did not exist yet.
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

        element = BlueprintPolicys[shortName];
        if (element != null)
        {
          return element;
        }

        return null;
      }
    }
    /// <summary>
    /// This method is a shortcut to create and assign a new variation point.
    /// </summary>
    /// <returns>The created and assigned variation point.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The property setter sets the new object's parent, so the returned object is already
      // attached to this element.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// This method is a shortcut to create and assign a new IsService variation point.
    /// </summary>
    /// <returns>The created and assigned IsService variation point.</returns>
    public IBooleanValueVariationPoint CreateIsService()
    {
      // Replaces any existing IsService object. The factory-made one is adopted through the
      // property setter.
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }
    /// <summary>
    /// Implementation of the acceptVisitor routine for the visitor pattern
    /// </summary>
    /// <param name="visitor">The visitor object visiting the element.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped entirely, so neither it nor its subtree reaches the visitor.
      if (IsDeleted)
      {
        return;
      }

      // The element is visited before its children (pre-order), and the level is raised for the
      // children. Example: with CurrentLevel 0 and MaxLevel 0, this element is visited, the level
      // becomes 1, every child check fails, and the level drops back to 0.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Each child is checked against MaxLevel and against being present or non-empty, so empty
      // collections are not visited. Children follow the same order in which the XML writer emits
      // them.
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
      {
        ((IAutosarObject)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
      {
        IsService.AcceptVisitor(visitor, "IsService");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
      {
        Namespaces.AcceptVisitor(visitor, "Namespaces");
      }
      // Restores the level the caller passed in, so sibling elements are visited at the same
      // depth.
      visitor.CurrentLevel--;
    }
    /// <summary>
    /// Hides the base class's static TypeDescriptor, so each class in the hierarchy keeps its own
    /// descriptor.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built only on first access; later calls return the cached instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticComControlInterface));
          _typeDescriptor.XsdName = "DIAGNOSTIC-COM-CONTROL-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticComControlInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service communication control on the adaptive platform.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          // Links to the base class descriptor, so the base's own properties are described there
          // and are not repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticComControlInterfaceHelper.TypeDescriptor);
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
          // The property descriptors are taken by name from the descriptors of the interfaces that
          // declare these properties. This class adds only its six own properties.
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
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance. found is set to true only by whichever level
      // recognises the name.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        return BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return ShortNamePattern;
      }
      if (propertyName == "IsService")
      {
        found = true;
        return IsService;
      }
      if (propertyName == "Namespaces")
      {
        found = true;
        return Namespaces;
      }
      // Unlike the ServiceKind getter, this path never throws: an unset value comes back as null
      // with found set to true.
      if (propertyName == "ServiceKind")
      {
        found = true;
        if (HasServiceKind)
        {
          return ServiceKind;
        }
        return null;
      }

      // An unknown name reports found as false and returns null, so callers must tell the two null
      // cases apart through found.
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true when the name was handled, here or in the base, and false for an unknown
      // name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // The value is converted with "as", so a value of the wrong type ends up as null in the
        // slot and no exception is thrown.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "BlueprintPolicys")
      {
        // Collection properties are replaced as a whole: the old contents are cleared, then each
        // item of the given sequence is added in order.
        BlueprintPolicys.Clear();
        foreach (IAtpBlueprint_BlueprintPolicy obj in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
        {
          BlueprintPolicys.Add(obj);
        }
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        ShortNamePattern = value as string;
        return true;
      }
      if (propertyName == "IsService")
      {
        IsService = value as IBooleanValueVariationPoint;
        return true;
      }
      if (propertyName == "Namespaces")
      {
        Namespaces.Clear();
        foreach (ISymbolProps obj in (value as IEnumerable<ISymbolProps>))
        {
          Namespaces.Add(obj);
        }
        return true;
      }
      if (propertyName == "ServiceKind")
      {
        // A null value marks the service kind as unset. Any other value is cast to
        // ServiceProviderEnum and marks it as set.
        if (value == null) 
        {
          HasServiceKind = false;
          return true;
        }
        ServiceKind = (ServiceProviderEnum)value;
        return true;
      }
      return false;
    }
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes all of its own children, because a null argument means "delete
      // everything" on that object. It is then flagged as deleted, before being detached from this
      // element below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // A specific child is removed from the first slot that holds it, and the method stops
        // there.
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || IsService == objectToBeDeleted)
      {
        IsService = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
      {
        ((IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted);
        // This is the last slot, so this return also ends the delete-all pass started by a null
        // argument.
        return;
      }

      // Reached only when a non-null object is not found in any child slot of this element.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, followed by this class's elements in the same order that
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        // Items are written in collection order. Each pass of the outer loop writes a run of
        // consecutive list, then not-modifiable, then single policies. Example: for [Single,
        // List], the first pass writes Single and moves to List; the second pass writes List.
        IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
        bool hasMore = enumerator.MoveNext();
        while (hasMore)
        {
          // hasMore is set to true again only when one of the inner loops advances the enumerator
          // and MoveNext finds another item.
          hasMore = false;
          while (enumerator.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList tobeWritten = (IBlueprintPolicyList) enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            tobeWritten.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable tobeWritten = (IBlueprintPolicyNotModifiable) enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            tobeWritten.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle tobeWritten = (IBlueprintPolicySingle) enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            tobeWritten.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Checks the field directly, so an empty string is still written as an empty element, and
      // only null is left out.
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
        // Each item is cast to the concrete SymbolProps class in the loop header.
        foreach (SymbolProps symbolProps in Namespaces)
        {
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          symbolProps.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML uses hyphens. For example, a member
        // named A_B is written as A-B, and the reader reverses this.
        xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base class has read its part, each block below handles one optional element, but
      // only if the reader is on it. The trailing Read in each block moves to the next sibling, so
      // elements out of this order are not read here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint has already assigned the new object to VariationPoint, so this
        // assignment only stores the same object again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // An empty element such as <BLUEPRINT-POLICYS/> has no children and no end tag. Its
        // content is skipped, and only the Read after this block is needed.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each recognised child element creates a new policy of the matching kind in the
            // collection and fills it from the reader. The loop ends on the container's end tag.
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
              // Any other node is passed to the shared handler, with the name of the container
              // element for context.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the content is a text node before the text is read.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
      {
        IsService = CreateIsService();
        IsService.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
              // Each SYMBOL-PROPS element creates a new entry, passing null to AddNew, and fills
              // it from the XML.
              Namespaces.AddNew(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          torneTec.DomainClasses.Autosar.V4xx.ServiceProviderEnum serviceKind;
          // The hyphens in the XML text are turned back into underscores before parsing. If
          // TryParseEnum fails, ServiceKind is left unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKind, this, "ServiceKind"))
          {
            this.ServiceKind = serviceKind;
          }
        }
        xmlReader.Read();
      }
    }
  }
}
