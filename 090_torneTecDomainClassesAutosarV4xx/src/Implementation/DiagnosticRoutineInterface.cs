/*
 * Models a diagnostic routine port interface as one node in an editable AUTOSAR model tree: three
 * client-server operations (request result, start, stop) plus variation, blueprint, service and
 * namespace data. Child objects assigned through the setters or the Create methods get this object
 * as ParentElement, and the two collections are created on first access with this object as owner.
 * The same properties are reachable by typed property, by name through GetPropertyValue and
 * SetPropertyValue, by short name through the indexer, and by visitor traversal, while DeleteChild
 * detaches them. WriteElementsAsXml and ReadElementsFromXml handle the AUTOSAR XML form after the
 * base class content, both in one fixed element order. ServiceKind is optional and tracked by a
 * separate presence flag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticRoutineInterface : AutosarIdentifiableObject, IDiagnosticRoutineInterface
  {
    private IVariationPoint _variationPoint;
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;

    private IBooleanValueVariationPoint _isService;

    private ISymbolPropsCollection _namespaces;

    /// <summary>
    /// Holds the service kind, but only counts while _hasServiceKind is true; clearing the flag
    /// leaves the old value here.
    /// </summary>
    private ServiceProviderEnum _serviceKind;

    /// <summary>
    /// Tells whether ServiceKind has a value; the ServiceKind setter sets it, and SetPropertyValue
    /// clears it when given null.
    /// </summary>
    private bool _hasServiceKind;

    private IClientServerOperation _requestResult;

    private IClientServerOperation _start;

    private IClientServerOperation _stop;

    /// <summary>
    /// Built on the first read of TypeDescriptor and then shared by every instance of the class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// All three constructors forward to the base class: with nothing, with a parent, or with a
    /// short name.
    /// </summary>
    public DiagnosticRoutineInterface() { }
    public DiagnosticRoutineInterface(IAutosarObjectBase parent ) : base(parent) { }
    public DiagnosticRoutineInterface(string shortName) : base(shortName) { }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // A non-null value gets this object as its ParentElement; assigning null only drops the
      // reference and does not touch the previous object's parent.
      set {
        _variationPoint = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // Created on first read with this object as owner, so the getter never returns null; the
      // indexer, AcceptVisitor and the XML writer all create it just by reading it.
      get {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }

    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }

    public IBooleanValueVariationPoint IsService
    {
      get { return _isService; }
      set {
        _isService = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    public ISymbolPropsCollection Namespaces
    {
      get {
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    }

    public ServiceProviderEnum ServiceKind
    {
      get {
        // The getter throws until a value has been set, so callers check HasServiceKind first;
        // GetPropertyValue does this and returns null instead.
        if (!HasServiceKind) throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRoutineInterface.ServiceKind' failed. A value must be assigned first.");
        return _serviceKind;
      }
      set {
        _serviceKind = value;
        HasServiceKind = true;
      }
    }

    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      // Setting false makes the value read as unset without changing _serviceKind; setting true
      // directly makes the getter return whatever _serviceKind holds, which is the enum default if
      // nothing was ever assigned.
      set { _hasServiceKind = value; }
    }

    public IClientServerOperation RequestResult
    {
      get { return _requestResult; }
      set {
        _requestResult = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    public IClientServerOperation Start
    {
      get { return _start; }
      set {
        _start = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    public IClientServerOperation Stop
    {
      get { return _stop; }
      set {
        _stop = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    /// <summary>
    /// Returns the first object whose short name matches, searching Namespaces, then the three
    /// operations, then Desc, AdminData, Introduction, Annotations, VariationPoint and
    /// BlueprintPolicys. The operations are compared directly while the others are asked to search
    /// themselves; with duplicate names the earlier source wins, and with no match the result is
    /// null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get {
      IAutosarReferrableObject result = Namespaces[shortName];
      if (result != null) return result;


      if (RequestResult != null && RequestResult.ShortName == shortName) return RequestResult;

      if (Start != null && Start.ShortName == shortName) return Start;

      if (Stop != null && Stop.ShortName == shortName) return Stop;

      if (Desc != null)
      {
        result = Desc[shortName];
        if (result != null) return result;
      }
      if (AdminData != null)
      {
        result = AdminData[shortName];
        if (result != null) return result;
      }
      if (Introduction != null)
      {
        result = Introduction[shortName];
        if (result != null) return result;
      }
      result = Annotations[shortName];
      if (result != null) return result;
      if (VariationPoint != null)
      {
        result = VariationPoint[shortName];
        if (result != null) return result;
      }
      result = BlueprintPolicys[shortName];
      if (result != null) return result;

      return null; } 
    }

    /// <summary>
    /// Each Create method makes a new object from V4xxMain.Factory and stores it through the
    /// property setter, so the parent link is set and any previous object is replaced; a given
    /// short name is passed on to the factory.
    /// </summary>
    public IVariationPoint CreateVariationPoint() { VariationPoint = V4xxMain.Factory.CreateVariationPoint(); return VariationPoint; }

    public IBooleanValueVariationPoint CreateIsService() { IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint(); return IsService; }

    public IClientServerOperation CreateRequestResult(string shortName = null) { RequestResult = V4xxMain.Factory.CreateClientServerOperation(shortName); return RequestResult; }

    public IClientServerOperation CreateStart(string shortName = null) { Start = V4xxMain.Factory.CreateClientServerOperation(shortName); return Start; }

    public IClientServerOperation CreateStop(string shortName = null) { Stop = V4xxMain.Factory.CreateClientServerOperation(shortName); return Stop; }

    /// <summary>
    /// Visits this object, then each set or non-empty child with its property name as role, one
    /// level deeper. CurrentLevel is raised before the children and lowered after, so the depth
    /// limit holds through the whole tree; for example with CurrentLevel 0 and MaxLevel 0 on entry,
    /// the children would be at level 1 and are skipped, so only this object is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited, and neither are its children.
      if(IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
      ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
      if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null) ((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
      ((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
      if (visitor.CurrentLevel <= visitor.MaxLevel && RequestResult != null) ((IAutosarObjectBase)RequestResult).AcceptVisitor(visitor, "RequestResult");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Start != null) ((IAutosarObjectBase)Start).AcceptVisitor(visitor, "Start");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Stop != null) ((IAutosarObjectBase)Stop).AcceptVisitor(visitor, "Stop");
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Describes the class for generic tools: its XML element name, base descriptor, every
    /// interface it realizes, and the descriptors of the nine properties this class adds.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticRoutineInterface));
          _typeDescriptor.XsdName = "DIAGNOSTIC-ROUTINE-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticRoutineInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a routine-focused PortInterface for diagnostics on the adaptive platform.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractRoutineInterfaceHelper.TypeDescriptor);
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
          // The property entries are not built here; they are the descriptors the interface
          // helpers already hold, looked up by property name.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineInterfaceHelper.TypeDescriptor.PropertyDescriptors["RequestResult"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineInterfaceHelper.TypeDescriptor.PropertyDescriptors["Start"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineInterfaceHelper.TypeDescriptor.PropertyDescriptors["Stop"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

    /// <summary>
    /// Asks the base class first and returns its answer when found; otherwise the name is matched
    /// exactly against this class's properties. found separates a known property that holds null
    /// from an unknown name, which returns null with found false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
      if (propertyName == "BlueprintPolicys") { found = true; return BlueprintPolicys; }
      if (propertyName == "ShortNamePattern") { found = true; return ShortNamePattern; }
      if (propertyName == "IsService") { found = true; return IsService; }
      if (propertyName == "Namespaces") { found = true; return Namespaces; }
      // Checks the flag instead of letting the getter throw, so an unset ServiceKind comes back as
      // null and a set one comes back boxed.
      if (propertyName == "ServiceKind") { found = true; if (HasServiceKind) return ServiceKind; return null; }
      if (propertyName == "RequestResult") { found = true; return RequestResult; }
      if (propertyName == "Start") { found = true; return Start; }
      if (propertyName == "Stop") { found = true; return Stop; }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once the base class or this class has taken the value, and false for an unknown
    /// name. Object properties use as, so a value of the wrong type stores null rather than
    /// failing.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
      // Replaces the whole collection: it is cleared first and then filled from the given sequence
      // in its order; a null value, or one that is not such a sequence, makes the foreach throw
      // after the clear.
      if (propertyName == "BlueprintPolicys")
      {
        ((ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Clear();
        foreach (IAtpBlueprint_BlueprintPolicy current in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
        {
          ((ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Add(current);
        }
        return true;
      }
      if (propertyName == "ShortNamePattern") { ShortNamePattern = value as string; return true; }
      if (propertyName == "IsService") { IsService = value as IBooleanValueVariationPoint; return true; }
      if (propertyName == "Namespaces")
      {
        ((ICollection<ISymbolProps>)Namespaces).Clear();
        foreach (ISymbolProps current2 in value as IEnumerable<ISymbolProps>)
        {
          ((ICollection<ISymbolProps>)Namespaces).Add(current2);
        }
        return true;
      }
      // Null marks ServiceKind as unset; any other value is unboxed to ServiceProviderEnum, which
      // throws InvalidCastException for a boxed value of an unrelated type.
      if (propertyName == "ServiceKind") { if (value == null) { HasServiceKind = false; return true; } ServiceKind = (ServiceProviderEnum)value; return true; }
      if (propertyName == "RequestResult") { RequestResult = value as IClientServerOperation; return true; }
      if (propertyName == "Start") { Start = value as IClientServerOperation; return true; }
      if (propertyName == "Stop") { Stop = value as IClientServerOperation; return true; }
      return false;
    }

    /// <summary>
    /// Removes one child, or every child when given null. A given object first has its own children
    /// deleted through DeleteChild(null), the same convention this method follows, and is marked
    /// deleted; then the slots are checked in field order and the first one holding it is cleared
    /// or has it removed.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) { ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || IsService == objectToBeDeleted) { IsService = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps)) { ((IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || RequestResult == objectToBeDeleted) { RequestResult = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Start == objectToBeDeleted) { Start = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Stop == objectToBeDeleted) { Stop = null; return; }
      // Reached only for a non-null object that no slot holds; it has already been marked deleted
      // by the steps above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the base class's elements first, then this class's in the fixed order
    /// ReadElementsFromXml expects; each element is written only when set or non-empty, all in the
    /// namespace from XmlFormatHelpers.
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

      // Writes the policies in collection order, choosing the element name from each item's
      // interface. Each pass writes a run of lists, then of not-modifiable policies, then of
      // singles, and the outer loop repeats only while the last advance found another item; for
      // example [single, list] writes the single in the first pass and the list in the second. If
      // the current item matches none of the three, the pass writes nothing and the loop ends, so
      // later items are not written.
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

        var it5 = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
        var moveOn5 = it5.MoveNext();

        while (moveOn5)
        {
          moveOn5 = false;
        while(it5.Current is IBlueprintPolicyList)
        {
          var item = (IBlueprintPolicyList)it5.Current;
          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
            moveOn5 = it5.MoveNext();
        }

        while(it5.Current is IBlueprintPolicyNotModifiable)
        {
          var item = (IBlueprintPolicyNotModifiable)it5.Current;
          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
            moveOn5 = it5.MoveNext();
        }

        while(it5.Current is IBlueprintPolicySingle)
        {
          var item = (IBlueprintPolicySingle)it5.Current;
          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
            moveOn5 = it5.MoveNext();
        }
        }

        xmlWriter.WriteEndElement();
      }

      // Tests the field rather than the property, which gives the same result; an empty string
      // still writes an empty element.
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

      if  (Namespaces.Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);

        var it10 = ((IEnumerable<ISymbolProps>)Namespaces).GetEnumerator();
        while (it10.MoveNext())
        {
        // Each item is cast to the concrete SymbolProps class, so an ISymbolProps implemented by
        // another class throws InvalidCastException here.
        var item = (SymbolProps)it10.Current;
        xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        item.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      if (HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names are written with underscores turned into hyphens, for example a member named
        // A_B becomes A-B; the reader turns hyphens back before parsing.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (RequestResult != null)
      {
        xmlWriter.WriteStartElement("REQUEST-RESULT", XmlFormatHelpers.ArNamespaceUrl);
        RequestResult.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Start != null)
      {
        xmlWriter.WriteStartElement("START", XmlFormatHelpers.ArNamespaceUrl);
        Start.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Stop != null)
      {
        xmlWriter.WriteStartElement("STOP", XmlFormatHelpers.ArNamespaceUrl);
        Stop.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Reads this class's optional elements once the base class has read its own, expecting each on
    /// the reader in the order WriteElementsAsXml writes them. A missing element is simply skipped,
    /// while one that comes out of order is not matched by any later check here. Each block ends
    /// with Read, so the next check sees the following node.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
      // Create already stores the new point and sets its parent, so the assignment repeats that
      // with the same object; the child then reads its own content before Read moves on.
      VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // An empty BLUEPRINT-POLICYS element has no children to read; in both forms the final Read
        // moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // Dispatches on each child's element name, appending a new policy of the matching kind
          // that then reads itself; nothing here clears the collection, so reading into a filled
          // object adds to it. The loop ends only at the closing BLUEPRINT-POLICYS tag, so getting
          // past any other node is left to HandleUnexpectedXmlNode.
          while (true)
          {
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
          {
            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
            xmlReader.Read();
          }

        else
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
          {
            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
            xmlReader.Read();
          }

        else
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
          {
            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          else
          {
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "BLUEPRINT-POLICYS"))
                break;

            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
          }
          }
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // For a non-empty element the reader steps onto the text, CheckTextNode checks it, and
        // ReadContentAsString reads it and stops at the closing tag, which the final Read passes;
        // an empty element leaves ShortNamePattern unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
      {
      IsService = CreateIsService();
        ((IXmlFormat)IsService).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // Follows the same loop pattern as the policies, with SYMBOL-PROPS as the only child
          // name it reads.
          while (true)
          {
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
          {
            ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          else
          {
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "NAMESPACES"))
                break;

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
          ServiceProviderEnum value_ServiceKind;
          // Hyphens go back to underscores before parsing; when TryParseEnum fails, ServiceKind
          // and its flag stay as they were.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value_ServiceKind, this, "ServiceKind")) ServiceKind = value_ServiceKind;
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-RESULT")
      {
      // Same create-then-read steps as VARIATION-POINT, here and for START and STOP; the
      // operations are created without a short name.
      RequestResult = CreateRequestResult();
        ((IXmlFormat)RequestResult).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START")
      {
      Start = CreateStart();
        ((IXmlFormat)Start).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STOP")
      {
      Stop = CreateStop();
        ((IXmlFormat)Stop).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

  }
}
