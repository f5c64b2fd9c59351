/*
 * Models a diagnostic monitor port interface as an element of an object tree, with parent links,
 * lazily created child collections and an optional service kind tracked by a separate flag. Each
 * part of the type is handled by several routines in the same fixed order: the name lookup, the
 * visitor walk, property access by name, child deletion, and writing and reading XML. The base
 * class handles its own part first in every one of them. Reading expects child elements in the
 * order that writing produces them. The static type descriptor is built on first access and then
 * shared by every instance.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable CS1591 // Disable warning for missing XML comments
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// Combines the identifiable base object with the blueprint, variation point and port interface
/// members that the interface requires; every overridden routine below calls the base first and
/// then handles these members.
/// </summary>
public class DiagnosticMonitorInterface : AutosarIdentifiableObject, IDiagnosticMonitorInterface
{
   /// <summary>
   /// Held directly; the setter below also links the assigned object back to this element as its
   /// parent.
   /// </summary>
   private IVariationPoint _variationPoint;
   /// <summary>
   /// Created on first read of the BlueprintPolicys property, so it can be null until something
   /// touches that property.
   /// </summary>
   private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
   private string _shortNamePattern;
   private IBooleanValueVariationPoint _isService;
   /// <summary>
   /// Created lazily, like the blueprint policies; code in this class reads it through Namespaces
   /// so that it is never seen as null.
   /// </summary>
   private ISymbolPropsCollection _namespaces;
   /// <summary>
   /// Meaningful only while _hasServiceKind is true; clearing the flag leaves the old value here
   /// but hides it.
   /// </summary>
   private ServiceProviderEnum _serviceKind;
   private bool _hasServiceKind;

   /// <summary>
   /// Static cache shared by all instances; filled on the first read of TypeDescriptor.
   /// </summary>
   private static ITypeDescriptor _typeDescriptor;

   #region Constructors
   public DiagnosticMonitorInterface()
      : base()
   {}
   public DiagnosticMonitorInterface(IAutosarObjectBase parent)
      : base(parent)
   {}
   public DiagnosticMonitorInterface(string shortName)
      : base(shortName)
   {}
   #endregion

   #region Properties
	#region IHasVariationPoint
   public IVariationPoint VariationPoint
   {
      get
      {
         return _variationPoint;
      }
      // Sets the parent link on the new object only; a value that is replaced or set to null keeps
      // whatever parent it already had.
      set
      {         
         _variationPoint = value;         
         if (value != null)
         {
            value.ParentElement = this;
         }
      }
   }
	#endregion
	#region IAtpBlueprint
   public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
   {
      // Building the collection on demand means callers and the routines below can use Count,
      // Clear and Add without checking for null.
      get
      {
         if (_blueprintPolicys == null) {
            _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
         }
         return _blueprintPolicys;
      }
   }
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
	#endregion
	#region IPortInterface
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
      get
      {
         if (_namespaces == null) {
            _namespaces = new SymbolPropsCollection(this);
         }
         return _namespaces;
      }
   }
   public ServiceProviderEnum ServiceKind
   {
      // Reading an unset value throws instead of returning a default, so code that may meet an
      // unset value must check HasServiceKind first, as GetPropertyValue and WriteElementsAsXml
      // do.
      get
      {
         if (!HasServiceKind)
         {
            throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMonitorInterface.ServiceKind' failed. A value must be assigned first.");
         }
         return _serviceKind;
      }
      set
      {        
         // Assigning any value, including the enum's default, marks the property as set.
         _serviceKind = value;
         HasServiceKind = true;
      }
   }
   public bool HasServiceKind
   {
      get 
      {
         return _hasServiceKind;
      }
      // Setting this to false is how the value is cleared; setting it to true without assigning
      // ServiceKind exposes whatever value was stored last, the enum default at first.
      set
      {
         _hasServiceKind = value;
      }
   }
	#endregion
   #endregion
   #region Component Resolution
   /// <summary>
   /// Gets the object contained in the current object which has the
   /// given <see cref="IReferrable.ShortName"/>.
   /// </summary>
   public override IAutosarReferrableObject this[string shortName] =>
            default(IAutosarReferrableObject)                      //To allow easy sequence building
   ?? Namespaces[shortName]
   ?? (Desc == null ? null : Desc[shortName])
   ?? (AdminData == null ? null : AdminData[shortName])
   ?? (Introduction == null ? null : Introduction[shortName])
   ?? Annotations[shortName]
   ?? (VariationPoint == null ? null : VariationPoint[shortName])
   ?? BlueprintPolicys[shortName]
   ;
   #endregion
   #region Create Methods
   /// <summary>
   /// Replaces any existing variation point with a new one made by the shared factory; assigning it
   /// through the property also sets its parent link.
   /// </summary>
   public IVariationPoint CreateVariationPoint()
   {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
   }
   /// <summary>
   /// Works like CreateVariationPoint: any earlier IsService object is replaced, and the new one is
   /// linked to this element as its parent.
   /// </summary>
   public IBooleanValueVariationPoint CreateIsService()
   {
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
   }
   #endregion
   #region Visit and helpers methods
   /// <summary>
   /// Visits this element and then its children in a fixed order, each child under a role name.
   /// Deleted elements are skipped together with their whole subtree.
   /// </summary>
   public override void AcceptVisitor(IVisitor visitor, string role = null)
   {
      if (IsDeleted) {
         return;
      }

      visitor.Visit(this, role);

      // The level goes up before any child is checked, so children are visited only while
      // CurrentLevel stays within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1, this
      // element and its direct children are visited, but the children's own children are not,
      // because the children raise the level to 2.
      visitor.CurrentLevel++;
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
      // Collections are skipped when empty, so the visitor never gets a visit for an empty list,
      // while single children are skipped when null.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
         Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
         VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0))
      {
         BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IsService != null))
      {
         IsService.AcceptVisitor(visitor, "IsService");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Namespaces.Count > 0))
      {
         Namespaces.AcceptVisitor(visitor, "Namespaces");
      }
      // Restores the level so that sibling elements visited after this one are checked against the
      // same depth.
      visitor.CurrentLevel--;
   }
   #endregion
   #region TypeDescriptor

   /// <summary>
   /// Built once and cached. The descriptor names the XML element, links to the base type's
   /// descriptor and lists every interface the type realizes.
   /// </summary>
   public new static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMonitorInterface));
            _typeDescriptor.XsdName = "DIAGNOSTIC-MONITOR-INTERFACE";
            _typeDescriptor.QualifiedName = "DiagnosticMonitorInterface";
            _typeDescriptor.Description = "This meta-class represents the ability to implement a monitor-focused PortInterface for diagnostics on the adaptive platform.";
            _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";

            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMonitorInterfaceHelper.TypeDescriptor);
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

            // Property descriptors are taken from the interface helpers by name rather than
            // created here. The names must match those used in GetPropertyValue and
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

   public override ITypeDescriptor GetTypeDescriptor()
   {
      return TypeDescriptor;
   }
   #endregion

   #region PropertyAccess
   /// <summary>
   /// The base class gets the first chance to resolve the name, and only unknown names reach the
   /// checks below. found is set to false only when no level knows the name.
   /// </summary>
   public override object GetPropertyValue(string propertyName, ref bool found)
   {
      {
        // Braces limit result to this block, so the later checks cannot use the base value by
        // mistake.
        object result = base.GetPropertyValue(propertyName, ref found);
        if (found) {
            return result;
        }
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
     
      // Reading a collection property by name creates the empty collection if it does not exist
      // yet.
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
        // An unset ServiceKind is reported as null with found true, which avoids the exception
        // that the getter throws.
        return HasServiceKind ? (object)ServiceKind : null;
      }
      found = false;
      return null;     
   }

   /// <summary>
   /// Returns true once some level has handled the name. Collection properties are replaced as a
   /// whole: they are cleared first and then refilled from the given sequence.
   /// </summary>
   public override bool SetPropertyValue(string propertyName, object value)
   {
      if (base.SetPropertyValue(propertyName, value))
      {
         return true;
      }
      
      if (propertyName == "VariationPoint")
      {
        // The "as" cast turns a value of the wrong type into null, which clears the property
        // rather than failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      
      if (propertyName == "BlueprintPolicys")
      {
      	BlueprintPolicys.Clear();
      	foreach (var element in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
      	{
         BlueprintPolicys.Add(element);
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
      	foreach (var element in value as System.Collections.Generic.IEnumerable<ISymbolProps>)
      	{
         Namespaces.Add(element);
      	}
      	return true;
      }
      if (propertyName == "ServiceKind")
      {
        // Null is the way to clear the optional value by name, matching what GetPropertyValue
        // returns for an unset value.
        if (value == null)
        {
            HasServiceKind = false;
            return true;
        }
        // The unboxing cast needs a boxed ServiceProviderEnum; a value of any other type throws
        // InvalidCastException.
        ServiceKind = (ServiceProviderEnum)value;
        return true;
      }
      return false;
    }

   #endregion

   #region Delete Method

   /// <summary>
   /// With a child, clears that child's own subtree, marks it deleted and removes it from the one
   /// slot that holds it. With null, every slot below is cleared in turn.
   /// </summary>
   public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
   {
      if (objectToBeDeleted != null)
      {
         // Passing null makes the child clear all of its own children before it is marked deleted.
         objectToBeDeleted.DeleteChild(null);
         objectToBeDeleted.IsDeleted = true;
      }

      // The return applies only to a single child; with null, control falls through so that every
      // later slot is cleared as well.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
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
      // Namespaces is the last slot checked, so a child that reached this point without matching
      // any slot is not owned here, and the method throws.
      if ((objectToBeDeleted == null) || (Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
      {
         Namespaces.DeleteChild(objectToBeDeleted);
      }
      else
      {
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
   }
   #endregion

   #region Serialization
   #region WriteAsXml
   /// <summary>
   /// Writes the base elements first and then this type's elements, in the order that
   /// ReadElementsFromXml expects. Empty collections, null children, a null pattern and an unset
   /// service kind produce no element at all.
   /// </summary>
   public override void WriteElementsAsXml(XmlWriter xmlWriter)
   {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
         xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
         ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
      if (BlueprintPolicys.Count > 0)
      {
         xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
         // Writes each policy under the element name for its concrete kind. A run of one kind is
         // written by its while loop; when the next item is of another kind, that loop stops and a
         // later loop or the next pass of the outer loop takes it, so mixed orders such as list,
         // single, list keep their order.
         using (System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator())
         {
             for (bool repeat = enumerator.MoveNext(); repeat; )
             {
                 // repeat becomes true again only when some while loop moves to a further item, so
                 // the outer loop ends once the enumerator is used up.
                 repeat = false;
                 {
                     while (enumerator.Current is IBlueprintPolicyList)
                     {
                         IBlueprintPolicyList element = (IBlueprintPolicyList)enumerator.Current;
                         xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                         ((IXmlFormat) element).WriteAsXml(xmlWriter);
                         xmlWriter.WriteEndElement();
                         repeat = enumerator.MoveNext();
                     }
                     while (enumerator.Current is IBlueprintPolicyNotModifiable)
                     {
                         IBlueprintPolicyNotModifiable element = (IBlueprintPolicyNotModifiable)enumerator.Current;
                         xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                         ((IXmlFormat) element).WriteAsXml(xmlWriter);
                         xmlWriter.WriteEndElement();
                         repeat = enumerator.MoveNext();
                     }
                     while (enumerator.Current is IBlueprintPolicySingle)
                     {
                         IBlueprintPolicySingle element = (IBlueprintPolicySingle)enumerator.Current;
                         xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                         ((IXmlFormat) element).WriteAsXml(xmlWriter);
                         xmlWriter.WriteEndElement();
                         repeat = enumerator.MoveNext();
                     }
                 }
             }
         }
         xmlWriter.WriteEndElement();
      }
      // Checks the field itself; a pattern set to an empty string is still written, as an empty
      // element.
      if (_shortNamePattern != null)
      {
         xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
         xmlWriter.WriteString(ShortNamePattern.ToString());
         xmlWriter.WriteEndElement();
      }
      if (IsService != null)
      {
         xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
         ((IXmlFormat) IsService).WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
      if (Namespaces.Count > 0)
      {
         xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
         foreach (SymbolProps element in Namespaces)
         {
            xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) element).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         xmlWriter.WriteEndElement();
      }
      if (HasServiceKind)
      {
         xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
         // Enum names use underscores where the XML text uses hyphens, so a member named A_B is
         // written as A-B; reading reverses this swap.
         xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
         xmlWriter.WriteEndElement();
      }
   }
   #endregion
   #region ReadFromXml
   /// <summary>
   /// Each element is optional and is tried once, in the same order as writing. An element that
   /// arrives out of that order is not consumed here and is left on the reader for the caller.
   /// </summary>
   public override void ReadElementsFromXml(XmlReader xmlReader)
   {
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
         // The assignment links the new object as parent; its own ReadFromXml then reads the
         // element's contents.
         VariationPoint = CreateVariationPoint();
         ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
         // Moves past the end of the child element so that the reader sits on the next sibling for
         // the next check.
         xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
      {
         // An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so the inner loop is
         // skipped and the single Read below moves past it.
         if (!xmlReader.IsEmptyElement)
         {
             xmlReader.Read();
             while (true)
             {
                 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                 {
                     ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                 }
                 else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                 {
                     ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                 }
                 else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                 {
                     ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                 }
                 else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                 {
                    break;
                 }
                 else
                 {
                    // Any other node inside the list goes to the shared handler, which has to move
                    // the reader on; otherwise this loop would keep seeing the same node.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                 }
             }
         }
         // Moves past either the end tag that stopped the loop or the empty element.
         xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
      {
         // An empty pattern element leaves ShortNamePattern unchanged, which is null for a new
         // object.
         if (!xmlReader.IsEmptyElement)
         {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
            // Reads the text and leaves the reader on the end tag, which the Read after this block
            // then skips.
            ShortNamePattern = xmlReader.ReadContentAsString();
         }         
         xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
      {
         IsService = CreateIsService();
         ((IXmlFormat) IsService).ReadFromXml(xmlReader);
         xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
      {
         if (!xmlReader.IsEmptyElement)
         {
             xmlReader.Read();
             while (true)
             {
                 // Each SYMBOL-PROPS element adds a new entry, so entries that already exist are
                 // kept and the new ones are appended after them.
                 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
                 {
                     ((IXmlFormat) Namespaces.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                 }
                 else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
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
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
      {
         if (!xmlReader.IsEmptyElement)
         {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
           ServiceProviderEnum enumData;                     
           // Hyphens in the text are turned back into underscores to match the enum member names.
           // If parsing fails, ServiceKind is not assigned and HasServiceKind keeps its earlier
           // state.
           if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumData, this, "ServiceKind"))
           {
               ServiceKind = enumData;
           }
         }         
         // Moves past the end tag or the empty element, leaving the reader on whatever follows for
         // the caller to handle.
         xmlReader.Read();
      }
   }
   #endregion
   #endregion
}
}
