/*
 * Models a diagnostic port interface element in an AUTOSAR object tree. On top of what
 * AutosarIdentifiableObject provides, it holds a variation point, blueprint policies, a short-name
 * pattern, an is-service flag, namespace symbol props and an optional service kind. These members
 * are reached through a short-name indexer, a depth-limited visitor walk, reflective get/set by
 * property name, child deletion, and XML writing and reading. The writer and reader must handle
 * the elements in the same fixed order. Setting a non-null complex child makes this object its
 * parent, and ServiceKind keeps a separate has-value flag, so its getter works only after a value
 * is set or read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Adds the members grouped in the regions below to the naming, description, admin data,
  /// introduction and annotation members used from the base class; the static TypeDescriptor lists
  /// the interface descriptors it realizes and the six properties declared here.
  /// </summary>
  public class DiagnosticMultipleMonitorInterface : AutosarIdentifiableObject, IDiagnosticMultipleMonitorInterface
  {
    #region Constructors

    /// <summary>
    /// Leaves every member of this class at its default: null references, collections not yet
    /// created and ServiceKind unset.
    /// </summary>
    public DiagnosticMultipleMonitorInterface()
    {
    }

    /// <summary>
    /// Hands the owning element to the base constructor; nothing of this class is initialised here.
    /// </summary>
    public DiagnosticMultipleMonitorInterface(IAutosarObjectBase parent) : base(parent) { }

    public DiagnosticMultipleMonitorInterface(string shortName) : base(shortName) { }

    #endregion


    #region HasVariationPoint Member

    /// <summary>
    /// Optional: null means no variation point, and then neither the visitor nor the XML writer
    /// emits one.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Getter for optional complex property 'VariationPoint'.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // A non-null value gets this object as its ParentElement. Assigning null only clears the
      // field and leaves the previous point's ParentElement as it was.
      set {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    #endregion

    #region AtpBlueprint Member

    /// <summary>
    /// Created on first read of BlueprintPolicys, so the getter never returns null and the indexer,
    /// visitor and writer can call it and test Count directly.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;

    /// <summary>
    /// Getter for the collection property 'BlueprintPolicys'.
    /// </summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      get
      {
        if (_blueprintPolicys == null)
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        return _blueprintPolicys;
      }
    }

    #endregion

    #region AtpBlueprint Member

    /// <summary>
    /// Plain string with no parent link; only null suppresses the SHORT-NAME-PATTERN element, while
    /// an empty string is still written.
    /// </summary>
    private string _shortNamePattern = null;
    /// <summary>
    /// Getter for optional property 'ShortNamePattern'.
    /// </summary>
    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set {
        _shortNamePattern = value;
      }
    }

    #endregion

    #region PortInterface Member

    private IBooleanValueVariationPoint _isService;

    /// <summary>
    /// Getter for optional complex property 'IsService'.
    /// </summary>
    public IBooleanValueVariationPoint IsService
    {
      get { return _isService; }
      // Same parent linking as VariationPoint: a non-null value is attached to this object, and
      // null just clears the field.
      set {
        _isService = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Created lazily like BlueprintPolicys, so reading Namespaces never yields null.
    /// </summary>
    private ISymbolPropsCollection _namespaces = null;

    /// <summary>
    /// Getter for the collection property 'Namespaces'.
    /// </summary>
    public ISymbolPropsCollection Namespaces
    {
      get
      {
        if (_namespaces == null)
          _namespaces = new SymbolPropsCollection(this);
        return _namespaces;
      }
    }

    /// <summary>
    /// _serviceKind counts only while _hasServiceKind is true; the enum field alone always holds
    /// some value and cannot express "unset".
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;

    /// <summary>
    /// Optionale Eigenschaft, welche die Service-Art einer Port-Interface spezifiziert.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">The value of the optional property value has not been assigned first.</exception>
    public ServiceProviderEnum ServiceKind
    {
      get
      {
        // Reading before any value is assigned throws instead of returning the field's default.
        if (!this.HasServiceKind)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMultipleMonitorInterface.ServiceKind' failed. A value must be assigned first.");
        return _serviceKind;
      }
      set
      {
        _serviceKind = value;
        // Any assignment, including the enum's default value, marks the property as present.
        HasServiceKind = true;
      }
    }

    /// <summary>
    /// Returns whether the optional property 'ServiceKind' has a value or not. (See <see cref="ServiceKind"/>.)
    /// </summary>
    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      // Setting false hides the value without resetting _serviceKind; setting true without a prior
      // assignment exposes whatever the field holds, the enum's default if never set.
      set { _hasServiceKind = value; }
    }

    #endregion

    #region IObject Member

    /// <summary>
    /// Returns the first non-null match for the short name, searching Namespaces, Desc, AdminData,
    /// Introduction, Annotations, VariationPoint and then BlueprintPolicys, and returns null when
    /// none matches. If Namespaces and Annotations both hold a match, the Namespaces one wins.
    /// IsService, LongName and ShortNameFragments are not searched here.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Namespaces and BlueprintPolicys need no null check because their getters create them on
        // demand; the single-valued members are checked first.
        result = Namespaces[shortName];
        if (result != null)
          return result;
        if (Desc != null) {
          result = Desc[shortName];
          if (result != null)
            return result;
        }
        if (this.AdminData != null) {
          result = this.AdminData[shortName];
          if (result != null)
            return result;
        }
        if (Introduction != null) {
          result = Introduction[shortName];
          if (result != null)
            return result;
        }
        result = Annotations[shortName];
        if (result != null)
          return result;
        if (this.VariationPoint != null) {
          result = this.VariationPoint[shortName];
          if (result != null)
            return result;
        }
        result = BlueprintPolicys[shortName];
        if (result != null)
          return result;

        return null;
      }
    }

    #endregion

    #region Create/Delete Methods

    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a new one from the factory; the property setter
      // links it to this object.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public IBooleanValueVariationPoint CreateIsService()
    {
      // Replaces IsService with a new factory object, parent-linked through the setter.
      this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return this.IsService;
    }

    #endregion

    #region  Visitor

    /// <summary>
    /// Visits this object, then offers each present child to the visitor under its role name, in
    /// the order below; a deleted object is skipped along with its whole subtree.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);
	
			// The level is raised once for all children and lowered at the end, so siblings share
			// one depth and each is entered only while that depth is within MaxLevel. With
			// CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, 1 <= 0
			// fails and no child is entered.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(ShortNameFragments.Count > 0)
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(LongName != null)
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(Desc != null)
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(this.AdminData != null)
					((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(Introduction != null)
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(Annotations.Count > 0)
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(this.VariationPoint != null)
					((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(BlueprintPolicys.Count > 0)
					((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(IsService != null)
					((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if(Namespaces.Count > 0)
					((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");

			// Restores the caller's depth so traversal of this object's siblings continues at the
			// right level.
			visitor.CurrentLevel--;

		}
    #endregion

    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once, on the first read, and then shared by all instances and by
        // GetTypeDescriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticMultipleMonitorInterface));
          // XsdName is the element name used for this type in AUTOSAR XML, and QualifiedName is
          // the class name.
          _typeDescriptor.XsdName = @"DIAGNOSTIC-MULTIPLE-MONITOR-INTERFACE";
          _typeDescriptor.QualifiedName = @"DiagnosticMultipleMonitorInterface";
			_typeDescriptor.Description = @"This meta-class represents the ability to implement a monitor-focused PortInterface for diagnostics on the adaptive platform. In contrast to the DiagnosticMonitorInterface, the DiagnosticMultipleMonitorInterface allows for handling more than one event in the scope of a single PortPrototype.";
          _typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
          // Links to the base type's descriptor for the properties declared above this class.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleMonitorInterfaceHelper.TypeDescriptor);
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
          // Adds just the properties declared in this class, each reused from the descriptor of
          // the interface that declares it, so their names match the cases in GetPropertyValue and
          // SetPropertyValue.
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

    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor rather than building a per-instance one.
      return TypeDescriptor;
    }

    #endregion

    #region Reflective Get/Set

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance; this class's names are tried only when the base
      // reports found as false.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        case "BlueprintPolicys":
          found = true;
          return this.BlueprintPolicys;
        case "ShortNamePattern":
          found = true;
          return this.ShortNamePattern;
        case "IsService":
          found = true;
          return this.IsService;
        case "Namespaces":
          found = true;
          return this.Namespaces;
        case "ServiceKind":
          found = true;
          // An unset ServiceKind is reported as null with found true, avoiding the throwing
          // getter.
          return HasServiceKind ? (object) ServiceKind : null;
        default:
          // An unknown name returns null with found false, so callers can tell it apart from a
          // known property whose value is null.
          found = false;
          return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true as soon as the base class handles the name; false is returned only for names
      // neither class knows.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "VariationPoint":
          // The "as" cast turns a value of another type into null, which clears the member instead
          // of throwing.
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "BlueprintPolicys":
          // Replaces the whole collection: existing items are removed first, then each item of the
          // given sequence is added in its order.
          this.BlueprintPolicys.Clear();
          foreach (var obj in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
          {
            this.BlueprintPolicys.Add(obj);
          }
          return true;
        case "ShortNamePattern":
          this.ShortNamePattern = value as String;
          return true;
        case "IsService":
          this.IsService = value as IBooleanValueVariationPoint;
          return true;
        case "Namespaces":
          this.Namespaces.Clear();
          // Same replace-all behaviour as BlueprintPolicys, enumerating the given sequence by
          // hand.
          System.Collections.Generic.IEnumerator<ISymbolProps> enumerator = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            ISymbolProps item = enumerator.Current;
            this.Namespaces.Add(item);
          }
          return true;
        case "ServiceKind":
          if (value == null)
          {
            // Null means unset: only the flag is cleared, and _serviceKind keeps its old value.
            HasServiceKind = false;
            return true;
          }

          // Any other value must unbox to ServiceProviderEnum, otherwise an InvalidCastException
          // is thrown; the setter also marks the value present.
          ServiceKind = (ServiceProviderEnum) value;
          return true;
        default:
          return false;
      }
    }
    #endregion

    #region DeleteChild Method
    /// <summary>
    /// Detaches one child, or all children when given null. A given object first has its own
    /// children deleted and is flagged IsDeleted, then the first member holding it is cleared. An
    /// object held by no member raises ArgumentOutOfRangeException, after that flagging has already
    /// happened.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Alle entweder mit Parent-Parameter null oder den objectToBeDeleted als Parent rufen...
      if (objectToBeDeleted != null)
      {
        // Passing null to the child's own DeleteChild clears everything below it before it is
        // flagged.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Single-valued members are cleared by assigning null; the collection branches instead
        // pass the object to that collection's DeleteChild.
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
        // This last branch returns unconditionally, which also ends the delete-all case.
        return;
      }
      // Reached only for a non-null object that none of the members holds.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Serializing
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, then this class's elements in the order the reader below
      // expects; absent or empty members write nothing.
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
				// Writes the policies as runs by concrete type: each inner loop writes consecutive
				// items of one kind, and the outer loop repeats while items remain. For list,
				// single, list: the first pass writes the list, skips the not-modifiable loop and
				// writes the single; the outer loop then runs again and writes the second list, so
				// the order is kept.
				var enumerator0 = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
				var moreData = enumerator0.MoveNext();
				while (moreData)
				{
					moreData = false;
					while (enumerator0.Current is IBlueprintPolicyList)
					{
						var list = (IBlueprintPolicyList)enumerator0.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						list.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moreData = enumerator0.MoveNext();
					}
					while (enumerator0.Current is IBlueprintPolicyNotModifiable)
					{
						var notModifiable = (IBlueprintPolicyNotModifiable)enumerator0.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						notModifiable.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moreData = enumerator0.MoveNext();
					}
					while (enumerator0.Current is IBlueprintPolicySingle)
					{
						var single = (IBlueprintPolicySingle)enumerator0.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						single.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moreData = enumerator0.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();

			}
      // Tests the field, not the property, so only a null pattern is omitted.
      if (_shortNamePattern != null)
      {
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
      if (this.IsService != null)
      {
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				this.IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
      }
      if (Namespaces.Count > 0)
      {
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<ISymbolProps> enumerator = Namespaces.GetEnumerator();
				while (enumerator.MoveNext())
				{
					SymbolProps item = (SymbolProps)enumerator.Current;
					// Each namespace item is wrapped in a SYMBOL-PROPS element, the tag the reader
					// looks for.
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();

				}
				xmlWriter.WriteEndElement();
			}
      if (HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names are written with underscores turned into hyphens, and the reader reverses
        // this; a name X_Y is written as X-Y.
        xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_","-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each check reads the current node after the base class has consumed its elements, so these
      // elements are picked up only in the order written above. After each one, the reader is
      // moved past its end tag onto the next sibling.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new point replaces any existing one and parses its content from the current element;
        // the Read below then steps past its end tag.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        //if xmlEmptyElement // do nothing //
        if (!xmlReader.IsEmptyElement)
        {
          // Skipped for an empty <BLUEPRINT-POLICYS/>, where the single Read at the end steps past
          // it; otherwise this moves inside to the first child.
          xmlReader.Read();
          while (true)
          {
            // Each recognised child adds a new policy of that kind and lets it read itself. The
            // loop stops at the closing BLUEPRINT-POLICYS tag, and any other node goes to
            // HandleUnexpectedXmlNode.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
          }
        }
        // Moves past the end tag, or past the element itself when it was empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        //if xmlEmptyElement // do nothing //
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The current node is checked as text before its content is taken.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // ReadContentAsString leaves the reader on the end tag, which the Read below steps over.
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
      {
        this.IsService = CreateIsService();
        this.IsService.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
      {
        //if xmlEmptyElement // do nothing //
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
              // Each SYMBOL-PROPS element adds a new namespace item that reads its own content.
              Namespaces.AddNew(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
      {
        //if xmlEmptyElement // do nothing //
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum enumValue;
          // Hyphens are turned back into underscores before parsing. If TryParseEnum fails,
          // ServiceKind keeps its previous state and stays unset if it never had a value.
          if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "ServiceKind"))
            ServiceKind = enumValue;
        }
        // Steps past the end tag, or past an empty SERVICE-KIND element, which leaves ServiceKind
        // untouched.
        xmlReader.Read();

      }

    }
    #endregion
  }
}
