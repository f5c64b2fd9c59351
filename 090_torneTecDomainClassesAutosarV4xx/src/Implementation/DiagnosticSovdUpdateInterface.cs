/*
 * Models one AUTOSAR diagnostic SOVD update interface as a node in an object tree. The node can be
 * searched by short name, walked by a visitor, read and written by property name, pruned, and
 * serialized to and from AUTOSAR XML. On top of the identifiable data the base class handles, it
 * holds a variation point, blueprint policies, a short-name pattern, an is-service flag,
 * namespaces and an optional service kind. The property get/set and the XML read/write run the
 * base class first, then handle these extra children in one fixed order. The reader expects the
 * elements in exactly the order the writer emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticSovdUpdateInterface : AutosarIdentifiableObject, IDiagnosticSovdUpdateInterface
  {
    #region Constructors

    /// <summary>
    /// The parameterless form leaves parent and short name to the base defaults, for callers that
    /// attach or name the element later.
    /// </summary>
    public DiagnosticSovdUpdateInterface()
    {
    }

    /// <summary>
    /// Passes the owner to the base, so the new element is linked into the tree from the start.
    /// </summary>
    public DiagnosticSovdUpdateInterface(IAutosarObjectBase parent) : base(parent)
    {
    }

    public DiagnosticSovdUpdateInterface(string shortName) : base(shortName)
    {
    }

    #endregion


    #region IHasVariationPoint Members

    /// <summary>
    /// Holds the optional variation point; null means the element has none, and then it is neither
    /// visited nor written.
    /// </summary>
    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning a non-null value also sets its ParentElement to this element, so the child knows
      // its owner. Assigning null only clears the field and leaves the old child's parent link as
      // it was.
      set 
      { 
        _variationPoint = value;
        if (value != null) value.ParentElement = this;
      }
    }

    #endregion

    #region IAtpBlueprint Members

    /// <summary>
    /// Created on first read of BlueprintPolicys rather than in the constructors.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // The getter never returns null. The indexer, the visitor walk, deletion and XML writing all
      // read it, so any of them creates an empty collection owned by this element.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }

    /// <summary>
    /// Plain text with no parent link. Null means absent, and the writer then omits
    /// SHORT-NAME-PATTERN.
    /// </summary>
    private string _shortNamePattern;

    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }

    #endregion

    #region PortInterface Members

    private IBooleanValueVariationPoint _isService;

    public IBooleanValueVariationPoint IsService
    {
      get { return _isService; }
      // Like VariationPoint, a non-null value is re-parented to this element; null just clears the
      // reference.
      set 
      { 
        _isService = value;
        if (value != null) value.ParentElement = this;
      }
    }

    private ISymbolPropsCollection _namespaces;

    /// <summary>
    /// Created lazily with this element as owner, like BlueprintPolicys, so callers can add to it
    /// without a null check.
    /// </summary>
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

    /// <summary>
    /// The enum field alone cannot show whether a value was ever set, so _hasServiceKind records
    /// that separately.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;

    public ServiceProviderEnum ServiceKind
    {
      // Reading before any value is set throws, instead of silently returning the enum default.
      // Callers should test HasServiceKind first, as GetPropertyValue and WriteElementsAsXml do.
      get
      {
        if (!HasServiceKind) throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSovdUpdateInterface.ServiceKind' failed. A value must be assigned first.");
        return _serviceKind;
      }
      // Setting a value always marks the property as present, so the writer will emit
      // SERVICE-KIND.
      set
      {
        _serviceKind = value;
        HasServiceKind = true;
      }
    }

    /// <summary>
    /// Setting this to false hides the stored value without resetting it: the getter throws again
    /// and the writer skips the element. Setting it to true by hand exposes whatever _serviceKind
    /// currently holds.
    /// </summary>
    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      set { _hasServiceKind = value; }
    }

    #endregion

    #region Properties initialized with help class

    /// <summary>
    /// Looks up a child by short name across the aggregated children, in a fixed order, and returns
    /// the first non-null match. The order is namespaces, Desc, AdminData, Introduction,
    /// annotations, the variation point, then blueprint policies. If two children share a short
    /// name, the earlier source wins. LongName, ShortNameFragments and IsService are not searched
    /// here.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        result = Namespaces[shortName];
        if (result != null) return result;
        // Each optional child is null-checked before its indexer is used. The collections are not
        // checked, because their getters never return null.
        if (Desc != null)
        {
          result = (Desc as IAutosarObject)[shortName];
          if (result != null) return result;
        }
        if (AdminData != null)
        {
          result = (AdminData as IAutosarObject)[shortName];
          if (result != null) return result;
        }
        if (Introduction != null)
        {
          result = (Introduction as IAutosarObject)[shortName];
          if (result != null) return result;
        }
        result = Annotations[shortName];
        if (result != null) return result;
        if (VariationPoint != null)
        {
          result = (VariationPoint as IAutosarObject)[shortName];
          if (result != null) return result;
        }
        result = BlueprintPolicys[shortName];
        if (result != null) return result;
        // Null means no aggregated child carries that short name.
        return null;
      }
    }

    #endregion

    #region Create Aggregated Elements

    /// <summary>
    /// Replaces any existing variation point with a fresh one from the V4xx factory. The setter
    /// makes this element its parent, and the new object is returned for the caller to fill.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Same pattern as CreateVariationPoint: the old IsService value is dropped and the new one is
    /// parented here.
    /// </summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }

    #endregion

    #region AcceptVisitor

    /// <summary>
    /// Visits this element, then its children, limited by the visitor's depth counter. A deleted
    /// element is skipped with its whole subtree. CurrentLevel is raised before the children and
    /// lowered at the end, so the counter is unchanged on return. Example: with CurrentLevel 0 and
    /// MaxLevel 0, this element is visited and the level becomes 1; 1 is greater than 0, so no
    /// child is visited, and the level drops back to 0.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Each child is visited with a role string naming the property it sits in, so the visitor
        // can tell siblings of the same type apart. Empty collections are not entered at all.
        if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      }
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IsService != null) IsService.AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Namespaces.Count > 0) Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			// Must run on every path that raised the level, or siblings visited after this element
			// would be judged against the wrong depth.
			visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor

    /// <summary>
    /// One descriptor is shared by all instances and built on first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Builds the metadata on first access, then returns the cached instance. The metadata covers
    /// the XML element name, base type, every interface the type realizes (its own and inherited
    /// ones), and the descriptors of the properties this class adds.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdUpdateInterface));
          //initialization of own type descriptor properties
          _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-UPDATE-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticSovdUpdateInterface";
          _typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD update procedure. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          // Links to the base class descriptor, so the base's property descriptors need not be
          // repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          //initialization of own realized implemented interfaces
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdUpdateInterfaceHelper.TypeDescriptor);
           //initialization of inherited realized implemented interfaces
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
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
           _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //initialization of inherited properties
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

    /// <summary>
    /// Returns the static descriptor, so each instance reports the same shared metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Resolves a property by name for generic access, asking the base class first, so a base
    /// property with the same name takes precedence. Found tells a match holding null apart from an
    /// unknown name.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return returnValue;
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
      if (propertyName == "ServiceKind")
      {
        found = true;
        // An unset ServiceKind is reported as null instead of calling the throwing getter, so
        // generic readers never need HasServiceKind.
        if (HasServiceKind) return ServiceKind; else return null;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property by name and returns true when the name belongs to this class or its base.
    /// Unknown names return false and change nothing.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type becomes null through the as cast, which clears the variation
        // point instead of raising an error.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "BlueprintPolicys")
      {
        // Collections are replaced as a whole: the old items are cleared, then each item of the
        // supplied sequence is added in order.
        BlueprintPolicys.Clear();
        foreach (IAtpBlueprint_BlueprintPolicy o in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
        {
          BlueprintPolicys.Add(o);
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
        foreach (ISymbolProps o in value as IEnumerable<ISymbolProps>)
        {
          Namespaces.Add(o);
        }
        return true;
      }
      if (propertyName == "ServiceKind")
      {
        // Null unsets the service kind. Any other value is cast directly to ServiceProviderEnum,
        // so an object of another type raises InvalidCastException.
        if (value == null) HasServiceKind = false;
        else ServiceKind = (ServiceProviderEnum)value;
        return true;
      }
      return false;
    }
    #endregion

    /// <summary>
    /// Removes one child from whichever property or collection holds it, after first deleting that
    /// child's own children and marking it deleted. A non-null object found in none of them ends in
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || IsService == objectToBeDeleted)
      {
        IsService = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
      {
        // For a null argument this is the last branch, so the method falls through and returns
        // once everything is cleared. A non-null object that reaches this check without being in
        // Namespaces goes to the throw.
        Namespaces.DeleteChild(objectToBeDeleted);
      }
      else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

    }

    #region WriteElementsAsXml

    /// <summary>
    /// Writes the child elements after those of the base class. The order is VARIATION-POINT,
    /// BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES, SERVICE-KIND, and
    /// ReadElementsFromXml expects the same sequence. Absent or empty values produce no element.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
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

        // Each policy is wrapped in an element named after its concrete kind, so the reader can
        // rebuild the right type. A policy of none of the three kinds writes nothing inside the
        // wrapper.
        foreach (IAtpBlueprint_BlueprintPolicy child in BlueprintPolicys)
        {
          if (child is IBlueprintPolicyList)
          {
            IBlueprintPolicyList realizedChild = child as IBlueprintPolicyList;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            realizedChild.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (child is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable realizedChild = child as IBlueprintPolicyNotModifiable;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            realizedChild.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (child is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle realizedChild = child as IBlueprintPolicySingle;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            realizedChild.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }

        xmlWriter.WriteEndElement();
      }
      // Tests the field directly; null omits the element, while an empty string still writes an
      // empty SHORT-NAME-PATTERN.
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
        // The loop casts each item to SymbolProps, so every item in Namespaces must be that class,
        // not just some ISymbolProps.
        foreach (SymbolProps child in Namespaces)
        {
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores and the XML uses hyphens. A member named X_Y,
				// for example, is written as X-Y, and the reader reverses the mapping.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region ReadElementsFromXml

    /// <summary>
    /// Reads the optional child elements in the fixed order the writer uses. After the base class
    /// has consumed its part, each check runs once against the reader's current node. An element
    /// out of that sequence is not picked up by a later check.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The Create method makes a new variation point parented to this element, and the
        // element's content is then read into it. The Read that follows moves the reader on to the
        // next candidate element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // A self-closing BLUEPRINT-POLICYS has no children and no end tag, so the loop is skipped.
        // The single Read after the block then moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Reads policies until the matching end tag. Each known kind is added through the
          // collection's factory method, so it is owned by this element. Any other node is passed
          // to HandleUnexpectedXmlNode, which must move the reader on, or the loop would not
          // progress.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              IBlueprintPolicyList newChildBlueprintPolicyList = BlueprintPolicys.AddNewBlueprintPolicyList();
              newChildBlueprintPolicyList.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              IBlueprintPolicyNotModifiable newChildBlueprintPolicyNotModifiable = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
              newChildBlueprintPolicyNotModifiable.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              IBlueprintPolicySingle newChildBlueprintPolicySingle = BlueprintPolicys.AddNewBlueprintPolicySingle();
              newChildBlueprintPolicySingle.ReadFromXml(xmlReader);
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
          // call read to move to the next element after the loop has ended
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // An empty element leaves ShortNamePattern unchanged instead of setting it to an empty
        // string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the current node is text before its content is read as a string.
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
          // Works like the policy loop, but SYMBOL-PROPS is the only accepted child. AddNew
          // creates and attaches the item, which is then cast to SymbolProps and filled from XML.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
              (Namespaces.AddNew(null) as SymbolProps).ReadFromXml(xmlReader);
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
          // call read to move to the next element after the loop has ended
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum unbackedServiceKind;
          // Hyphens are turned back into underscores before parsing. ServiceKind is set only when
          // TryParseEnum succeeds, so unrecognized text leaves the property unset.
          if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out unbackedServiceKind, this, "ServiceKind"))
          {
            ServiceKind = unbackedServiceKind;
          }
        }
        // Moves past the end of SERVICE-KIND, or past the element itself if it was self-closing.
        xmlReader.Read();
      }
    }
    #endregion
  }

}
