/*
 * Models a grant node in an object tree. It holds an optional variation point, a list of remote
 * subject references and three single object references, and plugs them into the generic machinery
 * of its base class. Children are reached by name lookup, by a depth-limited visitor walk, by
 * string-keyed property get and set, by deletion, and by XML write and read. Each of these first
 * handles the inherited members (short name fragments, long name, description, admin data,
 * introduction, annotations) and then this class's own members in a fixed order. The reference
 * properties are created lazily on first read, with this object passed as their parent. The XML
 * writer emits elements in the same order the reader expects, so a written grant can be read back
 * in sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable CS1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to grant access to a ServiceInterface.trigger [LifeCycleStatus = CANDIDATE!!!]
  /// recommendedPackage=Grants
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class ComTriggerGrant : AutosarIdentifiableObject, IComTriggerGrant
  {
    /// <summary>
    /// Optional child; it stays null until assigned through the property, CreateVariationPoint or
    /// XML reading, and is set to null again on deletion.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Backing field of the lazily created reference collection; it is null only until
    /// RemoteSubjectRefs is first read.
    /// </summary>
    private IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;
    /// <summary>
    /// Backing fields of the three single references. Each is created by its getter on first access
    /// and is never reassigned in this class.
    /// </summary>
    private IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;
    private IComTriggerGrantDesignObjectRef _designRef;
    private IServiceEventDeploymentObjectRef _serviceDeploymentRef;

    #region Constructors.

    /// <summary>
    /// Constructs a ComTriggerGrant instance.
    /// </summary>
    public ComTriggerGrant()
    {
    }

    /// <summary>
    /// Constructs a ComTriggerGrant instance.
    /// </summary>
    /// <param name="parent">The parent of the ComTriggerGrant.</param>
    public ComTriggerGrant(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructs a ComTriggerGrant instance.
    /// </summary>
    /// <param name="shortName">The short name of the ComTriggerGrant.</param>
    public ComTriggerGrant(string shortName) : base(shortName)
    {
    }

    #endregion

    #region Operations and Properties.

    /// <summary>
    /// Gets or sets the variation point.
    /// </summary>
    /// <remarks>Container element holding variation specific content not allowed inside a package.</remarks>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Stores the value and makes this object its parent, so upward navigation from the variation
      // point reaches this grant. Assigning null only clears the field and leaves the previous
      // child's parent link as it was.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the collection of remote subjects.
    /// </summary>
    public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs
    {
      get
      {
        // Created on first read with this object as owner, so callers never see null. Any read,
        // even a Count check in the visitor or the XML writer, allocates the collection.
        if (_remoteSubjectRefs == null)
        {
          _remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection(this);
        }
        return _remoteSubjectRefs;
      }
    }

    /// <summary>
    /// Gets the reference to the service instance.
    /// </summary>
    public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
    {
      get
      {
        // Same lazy pattern: the first read creates an empty reference owned by this grant, so the
        // property never returns null.
        if (_serviceInstanceRef == null)
        {
          _serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this);
        }
        return _serviceInstanceRef;
      }
    }

    /// <summary>
    /// Gets the reference to the corresponding element in the design section.
    /// </summary>
    public IComTriggerGrantDesignObjectRef DesignRef
    {
      get
      {
        // Created on first access like the other references, with this grant as its parent.
        if (_designRef == null)
        {
          _designRef = new ComTriggerGrantDesignObjectRef(this);
        }
        return _designRef;
      }
    }

    /// <summary>
    /// Gets the reference to the corresponding element in the deployment.
    /// </summary>
    public IServiceEventDeploymentObjectRef ServiceDeploymentRef
    {
      get
      {
        // Lazily created as well; later reads return the same instance.
        if (_serviceDeploymentRef == null)
        {
          _serviceDeploymentRef = new ServiceEventDeploymentObjectRef(this);
        }
        return _serviceDeploymentRef;
      }
    }

    #endregion

    #region Base class overrides: AutosarIdentifiableObject

    /// <summary>
    /// Gets the AUTOSAR object with the given short name (unqualified short name!).
    /// </summary>
    /// <param name="shortName">The short name of the object.</param>
    /// <returns>The contained AUTOSAR object with the given short name, returns <c>null</c> if an object with this short name is not contained.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches the named child containers in a fixed order (description, admin data,
      // introduction, annotations, variation point) and returns the first non-null hit. For
      // example, if both Desc and VariationPoint held a child named 'x', the one under Desc wins.
      // The reference properties are not searched.
      get
      {
        IAutosarReferrableObject child;
        if (Desc != null)
        {
          child = Desc[shortName];
          if (child != null)
          {
            return child;
          }
        }
        if (AdminData != null)
        {
          child = AdminData[shortName];
          if (child != null)
          {
            return child;
          }
        }
        if (Introduction != null)
        {
          child = Introduction[shortName];
          if (child != null)
          {
            return child;
          }
        }
        // Annotations is read without a null check, so this lookup relies on the inherited
        // collection being present.
        child = Annotations[shortName];
        if (child != null)
        {
          return child;
        }
        if (VariationPoint != null)
        {
          child = VariationPoint[shortName];
          if (child != null)
          {
            return child;
          }
        }
        // Reached only when no container reports a match, including when every optional child is
        // null.
        return null;
      }
    }

    #endregion

    #region Create... methods for all directly containable meta classes.

    /// <summary>
    /// Creates an instance of VariationPoint and sets the VariationPoint property of this object.
    /// </summary>
    /// <returns>The created instance of VariationPoint.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property rather than the field also sets the new instance's parent
      // to this grant. Any previous variation point is replaced without being deleted.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      // Returns the value read back from the property, which is the freshly created instance.
      return VariationPoint;
    }

    #endregion

    #region Acceptor.

    /// <summary>
    /// Accepts a visitor, which can iterate through the object tree.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">An optional name of the relationship of this object to its parent.</param>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "It is checked if the visitor is null before it will be accessed.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Cannot be reduced.")]
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped entirely, so neither they nor their children are visited.
      if (IsDeleted) return;

      // The visitor sees this node before its children (pre-order). The level is raised
      // afterwards, so children are checked against MaxLevel at a depth one greater.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // Each child is visited only while the current depth is within MaxLevel, and collections
      // only when non-empty. Example: with MaxLevel 0 and CurrentLevel 0 on entry, the increment
      // makes it 1, so no child is visited and only this node is reported.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }

      // Reading RemoteSubjectRefs here creates the collection if needed; an empty one is not
      // visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteSubjectRefs.Count > 0)
      {
        ((IAutosarObjectBase)RemoteSubjectRefs).AcceptVisitor(visitor, "RemoteSubjectRefs");
      }

      // Because the getters create the references on demand, these three null checks always pass,
      // and each reference is visited whenever the depth allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRef != null)
      {
        ((IAutosarObjectBase)ServiceInstanceRef).AcceptVisitor(visitor, "ServiceInstanceRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DesignRef != null)
      {
        ((IAutosarObjectBase)DesignRef).AcceptVisitor(visitor, "DesignRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceDeploymentRef != null)
      {
        ((IAutosarObjectBase)ServiceDeploymentRef).AcceptVisitor(visitor, "ServiceDeploymentRef");
      }

      // Restores the depth on exit, so the parent's visits of later siblings continue at the
      // parent's level.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type Descriptor.

    /// <summary>
    /// Cached descriptor shared by every instance, filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of this type.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Is OK.")]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Builds the metadata used by generic tooling: the XSD element name, the base type
          // descriptor, the realized interfaces, and the property descriptors for this class's own
          // properties.
          _typeDescriptor = new TypeDescriptor(typeof (ComTriggerGrant));
          _typeDescriptor.XsdName = "COM-TRIGGER-GRANT";
          _typeDescriptor.QualifiedName = "ComTriggerGrant";
          _typeDescriptor.Description = "This meta-class represents the ability to grant access to a ServiceInterface.trigger [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "Grants";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IComTriggerGrantHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers that declare them and looked
          // up by the same names that GetPropertyValue and SetPropertyValue compare against.
          // Renaming a property means updating both places.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IComGrantHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IComGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IComTriggerGrantHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IComTriggerGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceDeploymentRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of the object.
    /// </summary>
    /// <returns>The type descriptor of this AutosarObject.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Instance access to the static descriptor, so all ComTriggerGrant objects share one.
      return TypeDescriptor;
    }

    #endregion

    #region Property access methods.

    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates that the property has been found and that there is a value.</param>
    /// <returns>The value of the property with the given name.</returns>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "That's OK.")]
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance; only names it does not know fall through to this
      // class's five properties.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Matching is exact and case-sensitive. A match sets found even when the value is null; for
      // example, 'VariationPoint' before one is assigned returns null with found true.
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      if (propertyName == "RemoteSubjectRefs")
      {
        found = true;
        // Reading these through their getters creates the collection or reference if it does not
        // exist yet.
        return RemoteSubjectRefs;
      }

      if (propertyName == "ServiceInstanceRef")
      {
        found = true;
        return ServiceInstanceRef;
      }

      if (propertyName == "DesignRef")
      {
        found = true;
        return DesignRef;
      }

      if (propertyName == "ServiceDeploymentRef")
      {
        found = true;
        return ServiceDeploymentRef;
      }

      // Unknown names leave found false and return null, which lets a caller tell a missing
      // property from a null value.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name or calls its base.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property with the given name.</param>
    /// <returns><c>true</c> if the property concerns this object or one of its bases.</returns>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="That's OK.")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification = "It's checked. If one of the references cannot be resolved, this exception will be thrown.")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification = "It's checked. If one of the references cannot be resolved, this exception will be thrown.")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2", Justification = "It's checked. If one of the references cannot be resolved, this exception will be thrown.")]
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are handled first; a true result means the name was consumed there.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null through the 'as' cast instead of
        // raising an error, which clears the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "RemoteSubjectRefs")
      {
        // Replaces the whole content: the collection is emptied, then every element of the
        // supplied sequence is added in order. Example: current [a, b] with value [c] leaves [c].
        RemoteSubjectRefs.Clear();
        IEnumerator<IAbstractIamRemoteSubjectObjectRef> enumerator = (value as IEnumerable<IAbstractIamRemoteSubjectObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IAbstractIamRemoteSubjectObjectRef element = enumerator.Current;
          RemoteSubjectRefs.Add(element);
        }
        return true;
      }

      if (propertyName == "ServiceInstanceRef")
      {
        // The single references can only be changed through their own objects, obtained from the
        // getters; naming them here always throws.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ComTriggerGrant.ServiceInstanceRef' is readonly.");
      }

      if (propertyName == "DesignRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ComTriggerGrant.DesignRef' is readonly.");
      }

      if (propertyName == "ServiceDeploymentRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ComTriggerGrant.ServiceDeploymentRef' is readonly.");
      }

      // False tells the caller that neither this class nor its base owns the name.
      return false;
    }

    #endregion

    #region IsDeleted property.

    /// <summary>
    /// Tells the parent to delete the given object from the parent's collection or to set it to null.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes its own children (a null argument means all of them) and is then
      // marked deleted, so later visitor walks skip it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a specific object, the first container that holds it handles the deletion and the
        // method stops there.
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
        // Collection membership is tested with an 'as' cast, so an object of another type yields a
        // null probe and falls through to the next candidate.
        if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
        if (objectToBeDeleted == null || RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef))
      {
        ((IAutosarObjectBase)RemoteSubjectRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
        // The variation point is the last candidate. A specific object that matched nothing above
        // and is not the variation point raises ArgumentOutOfRangeException. A null argument
        // clears the variation point here and the method ends normally.
        if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    #region XML Reader Writer.

    /// <summary>
    /// Processes additional elements on writing it as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base content is written first. The resulting element order is: base elements, variation
      // point, remote subject references, service instance, design reference, deployment
      // reference.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // An empty collection produces no wrapper element at all. Each entry is written as its own
      // REMOTE-SUBJECT-REF inside REMOTE-SUBJECT-REFS.
      if (RemoteSubjectRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAbstractIamRemoteSubjectObjectRef remoteSubjectRef in RemoteSubjectRefs)
        {
          xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)remoteSubjectRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      // A reference is written only when its target path is non-empty. A reference that exists
      // only because of a lazy read, with no target set, produces no XML.
      if (ServiceInstanceRef != null && !String.IsNullOrEmpty(ServiceInstanceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ServiceInstanceRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (DesignRef != null && !String.IsNullOrEmpty(DesignRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DesignRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (ServiceDeploymentRef != null && !String.IsNullOrEmpty(ServiceDeploymentRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SERVICE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ServiceDeploymentRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Processes an additional element on reading XML data.
    /// </summary>
    /// <param name="xmlReader">The XML reader to be used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base has consumed its elements, the reader is expected to sit on the next
      // sibling. Each block below checks the current node and, if it matches, consumes it and
      // advances. Elements are therefore accepted only in the written order, and a missing one is
      // simply skipped.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // The child reads its own element. This Read moves past it, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
      {
        // An empty REMOTE-SUBJECT-REFS element has no end tag, so the loop is skipped and only the
        // final Read steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // Loops until the matching end tag. Each REMOTE-SUBJECT-REF adds a new entry that parses
          // itself, and any other node goes to the unexpected-node handler; the loop advances on
          // such nodes only through that handler.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REF")
            {
              ((IXmlFormat)RemoteSubjectRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
            }
          }
        }
        // Steps past the end tag, or past the empty element.
        xmlReader.Read();
      }
      // These references already exist through their getters, so reading fills the existing object
      // instead of creating a new one.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
      {
        ((IXmlFormat)ServiceInstanceRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Read only when it directly follows the service instance reference or an earlier element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF")
      {
        ((IXmlFormat)DesignRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Last element this class accepts; whatever follows is left for the caller of this method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-DEPLOYMENT-REF")
      {
        ((IXmlFormat)ServiceDeploymentRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
