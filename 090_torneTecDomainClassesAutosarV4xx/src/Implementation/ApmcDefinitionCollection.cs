/*
 * Models the definition side of a target configuration as an identifiable AUTOSAR element. Besides
 * the roles it inherits, it has four of its own: blueprint policies, a short-name pattern, an
 * optional variation point and references to functional clusters. Inherited members run first or
 * alongside in each operation, and the own roles follow in the fixed element order 16 to 19. The
 * two collection roles are created on first read, so counting, visiting, deleting or writing also
 * creates them. Property access by name goes through the static type descriptor and the
 * switch-based GetPropertyValue and SetPropertyValue, while ReadElementsFromXml and
 * WriteElementsAsXml handle the same elements in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// An instance acts as parent for the children it holds: both collections receive this instance
  /// when created, and any variation point assigned gets its ParentElement set to it.
  /// </summary>
  public class ApmcDefinitionCollection : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPackageableElement, ICollectableElement, IHasVariationPoint, IApmcDefinitionCollection, IAtpBlueprintable, GalroDorElement, IUploadablePackageElement, GalroDorPackage_Element
  {
    /// <summary>
    /// Backing store for BlueprintPolicys; it stays null until the getter first runs and is never
    /// reset afterwards.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    /// <summary>
    /// Single optional child; null means no VARIATION-POINT element is written.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Backing store for FunctionalClusterRefs, created lazily by its getter like the policy
    /// collection.
    /// </summary>
    private IApmcFunctionalClusterDefObjectRefCollection _functionalClusterRefs;

    public ApmcDefinitionCollection()
    {
    }

    /// <summary>
    /// The parent is passed to the base class, which links this element into an existing model
    /// tree.
    /// </summary>
    public ApmcDefinitionCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Starts the element with a given short name, handled entirely by the base class.
    /// </summary>
    public ApmcDefinitionCollection(string shortName)
      : base(shortName)
    {
    }

    /// <!--W3C XML Schema definition:<br/>
    /// &lt;xs:element name="BLUEPRINT-POLICYS" minOccurs="0"&gt;<br/>
    /// &lt;xs:complexType&gt;<br/>
    /// &lt;xs:choice minOccurs="0" maxOccurs="unbounded"&gt;<br/>
    /// &lt;xs:element name="BLUEPRINT-POLICY-LIST" type="ATP-BLUEPRINT-POLICY-LIST"/&gt;<br/>
    /// &lt;xs:element name="BLUEPRINT-POLICY-NOT-MODIFIABLE" type="ATP-BLUEPRINT-POLICY-NOT-MODIFIABLE"/&gt;<br/>
    /// &lt;xs:element name="BLUEPRINT-POLICY-SINGLE" type="ATP-BLUEPRINT-POLICY-SINGLE"/&gt;<br/>
    /// &lt;/xs:choice&gt;<br/>
    /// &lt;/xs:complexType&gt;<br/>
    /// &lt;/xs:element&gt;<br/>
    /// -->
    [ElementName("BLUEPRINT-POLICYS")]
    [CollectionType(CollectionCategory.Choice)]
    [DescriptionAttribute("If the atp Blueprint mechanism is applied by referring to this Blueprint this atp Blueprint identifies the corresponding policy. Note that only the policies which are known by the atp Blueprint mechanism can be referenced here.")]
    [XmlElementOrder(16)]
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // There is no setter, so the collection object itself is never replaced; callers change its
      // contents, and SetPropertyValue clears and refills it.
      get
      {
        if (_blueprintPolicys == null)
        {
          // The collection gets this instance as owner, so entries added through it belong to this
          // element.
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }

    /// <!--W3C XML Schema definition:<br/>
    /// &lt;xs:element name="SHORT-NAME-PATTERN" type="MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" minOccurs="0"&gt;</br>
    /// &lt;/xs:element&gt;<br/>
    /// -->
    [ElementName("SHORT-NAME-PATTERN")]
    [DescriptionAttribute("This role represents a naming convention for ShortNames within the instantiation of an atpBlueprint.WhenatpBlueprint.applyingtoanarPackageintheextendingConstraintsitisexpectedthateachIdentifiableintheextendingConstraintsgetsitsShortNamecreatedaccordingtothisnamingconvention.Insteadofstaticstrings,itisalsopossibletoinserttagsat specifiedpositionsofthenamepattern.AtoolimplementingthisconstraintisresponsibleforreplacingtheselabelswithareferencetoasuitableattributeoftheIdentifiableinstance.The:syntaxisdefinedasfollows:<ShortNamePattern>::=<character|Tag>*<Tag>::=<attributename>|<separator><n>|<separator><referencename>Anattributename,isarole,whichisvalidforthecontextoftheIdentifiable.Areferencename,isarole,whichvisitsanotherIdentifiable_fromtheconcreteIdentifiable.Thisisusefulner.Aseparatoris:_|-|..IftheseparatorisfollowedbyaninstanceofOrdering_,thisinstance(theremustbeonlyone)iscreatedtobereferencedbytheextendingConstraints.Until_moreconstraintsforordering-namesareknownandtheneedforcustomordering_inAUTOSARhasbeenclarified,oneof")]
    [XmlElementWhiteSpace(XmlWhiteSpaceHandling.Preserve)]
    [XmlElementOrder(17)]
    public string ShortNamePattern
    {
      // Plain field access; null is a valid state and means the element is left out when writing
      // XML.
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }

    /// <!--W3C XML Schema definition:<br/>
    /// &lt;xs:element name="VARIATION-POINT" minOccurs="0"&gt;</br>
    /// &lt;/xs:element&gt;<br/>
    /// -->
    [ElementName("VARIATION-POINT")]
    [DescriptionAttribute("This attribute denotes a variation point that is attached to this particular AUTOSAR model element.")]
    [XmlElementOrder(18)]
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning null clears the child without touching the parent link of the object previously
      // held.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          // Links the new child back to this element so that navigation upward from the variation
          // point reaches it.
          value.ParentElement = this;
        }
      }
    }

    /// <!--W3C XML Schema definition:<br/>
    /// &lt;xs:element name="FUNCTIONAL-CLUSTER-REFS" minOccurs="0"&gt;<br/>
    /// &lt;xs:complexType&gt;<br/>
    /// &lt;xs:sequence&gt;<br/>
    /// &lt;xs:element name="FUNCTIONAL-CLUSTER-REF" minOccurs="0" maxOccurs="unbounded" type="APMC-FUNCTIONAL-CLUSTER-DEF-OBJECT-REF"/&gt;<br/>
    /// &lt;/xs:sequence&gt;<br/>
    /// &lt;/xs:complexType&gt;<br/>
    /// &lt;/xs:element&gt;<br/>
    /// -->
    [ElementName("FUNCTIONAL-CLUSTER-REFS")]
    [CollectionType(CollectionCategory.Role)]
    [DescriptionAttribute("This is the set of FunctionalClusters that participate in this target-configuration.")]
    [XmlElementOrder(19)]
    public IApmcFunctionalClusterDefObjectRefCollection FunctionalClusterRefs
    {
      // Same lazy pattern as BlueprintPolicys: the first read creates an empty collection owned by
      // this instance, and every later read returns that same object.
      get
      {
        if (_functionalClusterRefs == null)
        {
          _functionalClusterRefs = new ApmcFunctionalClusterDefObjectRefCollection(this);
        }
        return _functionalClusterRefs;
      }
    }

    #region IApmcDefinitionCollection

    /// <summary>
    /// Support of indexed access by index name
    /// </summary>
    /// <param name="shortName">The ShortName of the referenced instance.</param>
    /// <returns>An object implementing IAutosarReferrableObject.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Children are searched in a fixed order, and the first non-null match wins. For example, if
      // Desc and an annotation both resolve the same short name, the Desc result is returned.
      // FunctionalClusterRefs and ShortNamePattern are not searched, and null is returned when
      // nothing matches.
      get
      {
        IAutosarReferrableObject result;

        // Single-valued roles are null-checked before use, while the collection roles below are
        // read directly because their getters never return null.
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
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
            return result;
        }
        result = Annotations[shortName];
        if (result != null)
          return result;
        result = BlueprintPolicys[shortName];
        if (result != null)
          return result;
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
            return result;
        }
        return null;
      }
    }
    /// <summary>
    /// Creates a new object of type VariationPoint and assigns it to the VariationPoint property.
    /// </summary>
    /// <returns>The new created VariationPoint object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced by a new factory-made one, and the setter
      // attaches it to this element.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region IAutosarObject

    /// <summary>
    /// Accepts a visitor and invokes the proper Visit method
    /// </summary>
    /// <param name="visitor">The visitor to be used.</param>
    /// <param name="role">The role that this object plays in the parent relationship.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped completely, so its children are not visited either.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The level is raised before the children are checked. When the raised level exceeds
      // MaxLevel, only this element is visited and none of its children, which limits the
      // traversal depth.
      visitor.CurrentLevel++;
      // Each child role is visited only when present and non-empty, and in the same order as the
      // XML elements. The role string passed along matches the property name.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // Reading Count here goes through the lazy getter, so a visit creates the policy collection
      // even when it was never used before.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0))
      {
        BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FunctionalClusterRefs.Count > 0))
      {
        FunctionalClusterRefs.AcceptVisitor(visitor, "FunctionalClusterRefs");
      }
      // Restores the level raised above so that sibling elements visited after this one start at
      // the same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type description, meta-model access

    /// <summary>
    /// Cached descriptor shared by all instances; it is built once on first access of
    /// TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for this type
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Everything below fills the descriptor once, so metadata changes take effect only if
          // they are made before the first access.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcDefinitionCollection));
          _typeDescriptor.XsdName = @"APMC-DEFINITION-COLLECTION";
          _typeDescriptor.QualifiedName = @"ApmcDefinitionCollection";
          _typeDescriptor.Description = "This class represents the entry point of the target-configuration on the \"definition\" side. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "SoftwareClusterDefinitions";

          // define the parent type descriptor
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          // Set after BaseTypeDescriptor; this matches the candidate tag in the description text
          // above.
          _typeDescriptor.LifeCycleStatus = "candidate";

          // add the interface descriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionCollectionHelper.TypeDescriptor);
          // Registers every interface this type realizes, including inherited ones, so that
          // interface-based metadata lookups find this type.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // add all inherited property descriptors
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          // Property descriptors are taken by name from the interface helpers. These names must
          // match the cases in GetPropertyValue and SetPropertyValue, or lookups by name will
          // disagree with the metadata.
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

          // add all property descriptors for the direct (own) properties (role descriptors)
          _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionCollectionHelper.TypeDescriptor.PropertyDescriptors["FunctionalClusterRefs"]);
        }

        // Every later call returns the same cached object.
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this instance
    /// </summary>
    /// <returns>The type descriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // The instance method returns the shared static descriptor, so all instances report
      // identical metadata.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a value of a property by its name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Is set to <see langword="true"/> if the property was found.</param>
    /// <returns>The value or null.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so inherited properties are resolved there, and a name it
      // knows never reaches the switch below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
        // The collection getters create their collection on demand, so asking for these names
        // never yields null.
        case "BlueprintPolicys":
          found = true;
          return BlueprintPolicys;
        case "ShortNamePattern":
          found = true;
          return ShortNamePattern;
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "FunctionalClusterRefs":
          found = true;
          return FunctionalClusterRefs;
        default:
          // Unknown names report found as false and return null, which callers can tell apart from
          // a known property whose value is null.
          found = false;
          break;
      }

      return null;
    }

    /// <summary>
    /// Sets a value of a property by its name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value for the property.</param>
    /// <returns><see langword="true"/>, if the property value was set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are handled first; the switch only sees names the base class did not
      // accept.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        // Collections are replaced by content: the existing entries are cleared, then every item
        // of value is added in enumeration order.
        case "BlueprintPolicys":
          ((ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Clear();
          // The clear has already run, so if value is null or not an IEnumerable of policies, the
          // collection is left empty and calling GetEnumerator on the null reference throws
          // NullReferenceException.
          IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            IAtpBlueprint_BlueprintPolicy value2 = enumerator.Current;
            ((ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Add(value2);
          }
          return true;
        case "ShortNamePattern":
          // The cast with as means any non-string value, including null, sets the pattern to null.
          ShortNamePattern = value as string;
          return true;
        case "VariationPoint":
          // Goes through the property setter, so a valid variation point is re-parented to this
          // element; values of other types set it to null.
          VariationPoint = value as IVariationPoint;
          return true;
        case "FunctionalClusterRefs":
          ((ICollection<IApmcFunctionalClusterDefObjectRef>)FunctionalClusterRefs).Clear();
          // Same clear-then-refill rule as the policies: an unsuitable value leaves the references
          // empty before the exception.
          IEnumerator<IApmcFunctionalClusterDefObjectRef> enumerator1 = (value as IEnumerable<IApmcFunctionalClusterDefObjectRef>).GetEnumerator();
          while (enumerator1.MoveNext())
          {
            IApmcFunctionalClusterDefObjectRef value1 = enumerator1.Current;
            ((ICollection<IApmcFunctionalClusterDefObjectRef>)FunctionalClusterRefs).Add(value1);
          }
          return true;
        default:
          break;
      }

      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }

    /// <summary>
    /// Deletes the child.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object is emptied first: a null argument makes it delete all of its own children, and
      // then it is flagged as deleted. This happens before it is known whether it belongs to this
      // parent.
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) {
        BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || FunctionalClusterRefs.Contains(objectToBeDeleted as IApmcFunctionalClusterDefObjectRef)) {
        FunctionalClusterRefs.DeleteChild(objectToBeDeleted);
      }
      else {
        // An object that is not found among the children ends in this exception. It has already
        // had its children deleted and been marked as deleted. FunctionalClusterRefs entries are
        // checked before this point, so they do not end here.
        throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Helper to write the attributes and elements of this object.
    /// </summary>
    /// <param name="xmlWriter">The xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first, which keeps the own elements after them in
      // schema order.
      base.WriteElementsAsXml(xmlWriter);
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        // The list can hold three kinds of policy, each written under its own element name.
        IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
        // hasNext is true only when the last MoveNext succeeded; the outer loop repeats only if
        // one of the inner loops advanced.
        bool hasNext = enumerator.MoveNext();
        while (hasNext)
        {
          hasNext = false;
          // Each inner loop writes a run of consecutive entries of one kind. For the order List,
          // Single, List, the first pass writes List, skips the NotModifiable loop, writes Single
          // and moves on to List; the second pass then writes that List. The original order is
          // kept.
          while (enumerator.Current is IBlueprintPolicyList v)
          {
            xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            v.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicyNotModifiable v1)
          {
            xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            v1.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicySingle v2)
          {
            xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            v2.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Only null is skipped here, so an empty string produces an empty SHORT-NAME-PATTERN
      // element.
      if (ShortNamePattern != null)
      {
        xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        // WriteString escapes the text, and the whitespace is written as stored, matching the
        // Preserve setting on the property.
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each reference is wrapped in its own FUNCTIONAL-CLUSTER-REF element inside one
      // FUNCTIONAL-CLUSTER-REFS container.
      if (FunctionalClusterRefs.Count > 0)
      {
        xmlWriter.WriteStartElement(@"FUNCTIONAL-CLUSTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IApmcFunctionalClusterDefObjectRef v in FunctionalClusterRefs)
        {
          xmlWriter.WriteStartElement(@"FUNCTIONAL-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Helper to reads child elements from the XML and creates new objects for child nodes
    /// </summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base consumes the inherited elements and leaves the reader on the next node. Each
      // check below then takes its element only if the reader is on it now, so the own elements
      // are expected in order 16 to 19.
      base.ReadElementsFromXml(xmlReader);
      // Entries read here are appended to the existing policy collection; it is not cleared first.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
        // An empty element like <BLUEPRINT-POLICYS/> has no end tag, so the inner loop is skipped
        // and only the final Read runs.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            // Each known child name makes a new entry of the matching kind and lets it read
            // itself. The Read after it moves the reader to the next node.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")) {
              ((IBlueprintPolicyList) BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")) {
              ((IBlueprintPolicyNotModifiable) BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")) {
              ((IBlueprintPolicySingle) BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
              // Stops on the container's end tag; the Read after the loop steps past it to the
              // next element.
              break;
            } else {
              // Nodes that match none of the three names go to the shared handler, with the
              // container name passed for context.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN")) {
        // An empty element leaves the pattern unchanged instead of setting it to an empty string.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          // Checks that the reader is on a text node before reading its content as the pattern.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
        // Creating the variation point before reading replaces any earlier one and makes sure the
        // new one is attached to this element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REFS")) {
        // Like the policies, the references read here are appended to the collection's existing
        // contents, and an empty container adds nothing.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REF")) {
              ((IApmcFunctionalClusterDefObjectRef) FunctionalClusterRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REFS")) {
              // The final Read below moves past this end tag, or past the empty element, to
              // whatever follows.
              break;
            } else {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUNCTIONAL-CLUSTER-REFS");
            }
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
