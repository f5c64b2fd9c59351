/*
 * Holds a software package element: optional enum and double values guarded by presence flags,
 * string values checked against facet patterns, an owned variation point and artifact locator, and
 * three object references created on first read. Property setters report facet failures to the
 * shared validator. The indexer and AcceptVisitor walk the owned children. GetPropertyValue and
 * SetPropertyValue expose the same data by name, but only after the base class has declined the
 * name. WriteElementsAsXml and ReadElementsFromXml handle each member as an XML element in one
 * fixed sequence, and the reader depends on that sequence. DeleteChild detaches one owned child or
 * clears them all.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SoftwarePackage : AutosarIdentifiableObject, ISoftwarePackage
  {
    #region Fields
    /// <summary>
    /// Owned child; the property setter makes this package its parent element.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Value and flag work as a pair: the getter throws while the flag is false, and assigning the
    /// value sets the flag.
    /// </summary>
    private SoftwarePackageActionTypeEnum _actionType;
    /// <summary>
    /// Setting this flag to false leaves _actionType as it was; the stale value stays hidden
    /// because the getter throws and the XML writer skips it.
    /// </summary>
    private bool _hasActionType;
    private SoftwarePackageActivationActionEnum _activationAction;
    private bool _hasActivationAction;
    private IArtifactLocator _artifactLocator;
    /// <summary>
    /// Sizes, versions and the packager id are kept as strings, so a value that fails its facet
    /// check can still be stored and written back unchanged.
    /// </summary>
    private string _compressedSoftwarePackageSize;
    private string _deltaPackageApplicableVersion;
    private double _estimatedDurationOfOperation;
    private bool _hasEstimatedDurationOfOperation;
    private string _minimumSupportedUcmVersion;
    private string _packagerId;
    /// <summary>
    /// These three references are created on the first read of their properties and are never
    /// replaced; SetPropertyValue refuses to assign them.
    /// </summary>
    private ICryptoServiceCertificateObjectRef _packagerSignatureRef;
    private IDocumentationObjectRef _purposeOfUpdateRef;
    private ISoftwareClusterObjectRef _softwareClusterRef;
    private string _uncompressedSoftwareClusterSize;
    /// <summary>
    /// Shared by all instances and filled once by the static TypeDescriptor getter.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors

    public SoftwarePackage()
    { }

    /// <summary>
    /// Passes the parent to the base class; the other constructors pass a short name or nothing in
    /// the same way.
    /// </summary>
    public SoftwarePackage(IAutosarObjectBase parent) : base(parent)
    { }

    public SoftwarePackage(string shortName) : base(shortName)
    { }
    #endregion

    #region Properties
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The new child is given this package as its parent, and a null value simply clears the
        // field; the previous child's ParentElement is not touched here.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public SoftwarePackageActionTypeEnum ActionType
    {
      get
      {
        // An unset optional value cannot be read, so callers test HasActionType first, as
        // GetPropertyValue and WriteElementsAsXml do.
        if (!HasActionType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoftwarePackage.ActionType' failed. " +
            "A value must be assigned first.");
        }
        return _actionType;
      }
      set
      {
        _actionType = value;
        // Any assignment marks the value as present, including the enum's default value.
        HasActionType = true;
      }
    }

    public bool HasActionType
    {
      get
      {
        return _hasActionType;
      }
      set
      {
        _hasActionType = value;
      }
    }

    public SoftwarePackageActivationActionEnum ActivationAction
    {
      get
      {
        if (!HasActivationAction)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoftwarePackage.ActivationAction' failed. " +
            "A value must be assigned first.");
        }
        return _activationAction;
      }
      set
      {
        _activationAction = value;
        HasActivationAction = true;
      }
    }

    public bool HasActivationAction
    {
      get
      {
        return _hasActivationAction;
      }
      set
      {
        _hasActivationAction = value;
      }
    }

    public IArtifactLocator ArtifactLocator
    {
      get
      {
        return _artifactLocator;
      }
      set
      {
        _artifactLocator = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string CompressedSoftwarePackageSize
    {
      get
      {
        return _compressedSoftwarePackageSize;
      }
      set
      {
        // A failing facet check is only reported to the shared validator, together with this
        // element's path; the value is stored anyway, so validation never blocks editing or
        // reading.
        if (!value.CheckPositiveIntegerFacets())
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "CompressedSoftwarePackageSize", value));
        }
        _compressedSoftwarePackageSize = value;
      }
    }

    public string DeltaPackageApplicableVersion
    {
      get
      {
        return _deltaPackageApplicableVersion;
      }
      set
      {
        // Follows the same report-then-store rule, using the strong revision label check.
        if (!value.CheckStrongRevisionLabelStringFacets())
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
              "DeltaPackageApplicableVersion", value));
        }
        _deltaPackageApplicableVersion = value;
      }
    }

    public double EstimatedDurationOfOperation
    {
      get
      {
        // Uses the same present-flag rule as ActionType, so an explicit 0.0 still counts as set.
        if (!HasEstimatedDurationOfOperation)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoftwarePackage.EstimatedDurationOfOperation' failed. " +
            "A value must be assigned first.");
        }
        return _estimatedDurationOfOperation;
      }
      set
      {
        _estimatedDurationOfOperation = value;
        HasEstimatedDurationOfOperation = true;
      }
    }

    public bool HasEstimatedDurationOfOperation
    {
      get
      {
        return _hasEstimatedDurationOfOperation;
      }
      set
      {
        _hasEstimatedDurationOfOperation = value;
      }
    }

    public string MinimumSupportedUcmVersion
    {
      get
      {
        return _minimumSupportedUcmVersion;
      }
      set
      {
        // Uses the plain revision label facets, unlike DeltaPackageApplicableVersion, which uses
        // the strong variant.
        if (!value.CheckRevisionLabelStringFacets())
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
              "MinimumSupportedUcmVersion", value));
        }
        _minimumSupportedUcmVersion = value;
      }
    }

    public string PackagerId
    {
      get
      {
        return _packagerId;
      }
      set
      {
        // Checked with the positive integer facets, like the two size properties.
        if (!value.CheckPositiveIntegerFacets())
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
              "PackagerId", value));
        }
        _packagerId = value;
      }
    }

    public ICryptoServiceCertificateObjectRef PackagerSignatureRef
    {
      get
      {
        if (_packagerSignatureRef == null)
        {
          // Created on first read with this package as owner, so the getter never returns null;
          // every read, including those in AcceptVisitor and WriteElementsAsXml, creates the
          // object if it is missing.
          _packagerSignatureRef = new CryptoServiceCertificateObjectRef(this);
        }
        return _packagerSignatureRef;
      }
    }

    public IDocumentationObjectRef PurposeOfUpdateRef
    {
      get
      {
        if (_purposeOfUpdateRef == null)
        {
          _purposeOfUpdateRef = new DocumentationObjectRef(this);
        }
        return _purposeOfUpdateRef;
      }
    }

    public ISoftwareClusterObjectRef SoftwareClusterRef
    {
      get
      {
        if (_softwareClusterRef == null)
        {
          _softwareClusterRef = new SoftwareClusterObjectRef(this);
        }
        return _softwareClusterRef;
      }
    }

    public string UncompressedSoftwareClusterSize
    {
      get
      {
        return _uncompressedSoftwareClusterSize;
      }
      set
      {
        if (!value.CheckPositiveIntegerFacets())
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "UncompressedSoftwareClusterSize", value));
        }
        _uncompressedSoftwareClusterSize = value;
      }
    }
    #endregion

    #region public methods
    /// <summary>
    /// Finds a referrable descendant by short name. The artifact locator is matched directly, then
    /// the search is handed to Desc, AdminData, Introduction, Annotations and VariationPoint in
    /// that order, and the first non-null hit is returned. The three object references are not
    /// searched, and null means no match. Example: if the locator and an annotation share a name,
    /// the locator wins because it is checked first.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if ((ArtifactLocator != null) && (ArtifactLocator.ShortName == shortName))
        {
          return ArtifactLocator;
        }

        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Annotations is dereferenced without a null test here, as it is in AcceptVisitor and
        // DeleteChild.
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; assigning through the
    /// property sets this package as its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// shortName defaults to null and is passed to the factory unchanged; ReadElementsFromXml calls
    /// this without a name.
    /// </summary>
    public IArtifactLocator CreateArtifactLocator(string shortName = null)
    {
      ArtifactLocator = V4xxMain.Factory.CreateArtifactLocator(shortName);
      return ArtifactLocator;
    }

    /// <summary>
    /// Visits this package, then each present child one level deeper, in the same order the XML
    /// elements are written. Deleted packages are skipped entirely, including their children.
    /// Example: if CurrentLevel is 0 on entry and MaxLevel is 0, each check compares 1 &lt;= 0, so
    /// only this package is visited; with MaxLevel 1, its direct children are visited as well.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Raised once before all checks, so every check compares the children's depth, not this
      // package's depth, against MaxLevel.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ArtifactLocator != null)
        {
          ArtifactLocator.AcceptVisitor(visitor, "ArtifactLocator");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // These getters create the reference on first access, so the null test always passes and
        // visiting brings all three references into existence.
        if (PackagerSignatureRef != null)
        {
          PackagerSignatureRef.AcceptVisitor(visitor, "PackagerSignatureRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (PurposeOfUpdateRef != null)
        {
          PurposeOfUpdateRef.AcceptVisitor(visitor, "PurposeOfUpdateRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (SoftwareClusterRef != null)
        {
          SoftwareClusterRef.AcceptVisitor(visitor, "SoftwareClusterRef");
        }
      }
      // Restores the caller's depth on every path after the IsDeleted return that does not throw.
      visitor.CurrentLevel--;
    }
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Built on first access and cached in the static field, so later calls return the same
    /// descriptor. It records the XSD element name, the base type descriptor and the realized
    /// interface descriptors. The property descriptors are taken by name from the interface helpers
    /// rather than created here.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SoftwarePackage));
          _typeDescriptor.XsdName = "SOFTWARE-PACKAGE";
          _typeDescriptor.QualifiedName = "SoftwarePackage";
          _typeDescriptor.Description = "This meta-class represents the ability to formalize the content of a software package.";
          _typeDescriptor.RecommendedPackage = "SoftwarePackages";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // VariationPoint's descriptor comes from IHasVariationPointHelper and the others come
          // from ISoftwarePackageHelper; each lookup needs that name to exist in the helper's
          // descriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["ActionType"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["ActivationAction"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["ArtifactLocator"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["CompressedSoftwarePackageSize"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["DeltaPackageApplicableVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["EstimatedDurationOfOperation"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["MinimumSupportedUcmVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["PackagerId"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["PackagerSignatureRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["PurposeOfUpdateRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor.PropertyDescriptors["UncompressedSoftwareClusterSize"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first and wins for any name it knows; this switch runs only when it
    /// reports not found. An unknown name sets found to false and returns null, so only found tells
    /// a missing property apart from an empty one.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;

        // An unset optional value returns null instead of letting the getter throw; a set value
        // comes back boxed.
        case "ActionType":
          found = true;
          if (HasActionType)
          {
            return ActionType;
          }
          else
          {
            return null;
          }

        case "ActivationAction":
          found = true;
          if (HasActivationAction)
          {
            return ActivationAction;
          }
          else
          {
            return null;
          }

        case "ArtifactLocator":
          found = true;
          return ArtifactLocator;

        case "CompressedSoftwarePackageSize":
          found = true;
          return CompressedSoftwarePackageSize;

        case "DeltaPackageApplicableVersion":
          found = true;
          return DeltaPackageApplicableVersion;

        case "EstimatedDurationOfOperation":
          found = true;
          if (HasEstimatedDurationOfOperation)
          {
            return EstimatedDurationOfOperation;
          }
          else
          {
            return null;
          }

        case "MinimumSupportedUcmVersion":
          found = true;
          return MinimumSupportedUcmVersion;

        case "PackagerId":
          found = true;
          return PackagerId;

        // Reading by name creates the reference object if it does not exist yet.
        case "PackagerSignatureRef":
          found = true;
          return PackagerSignatureRef;

        case "PurposeOfUpdateRef":
          found = true;
          return PurposeOfUpdateRef;

        case "SoftwareClusterRef":
          found = true;
          return SoftwareClusterRef;

        case "UncompressedSoftwareClusterSize":
          found = true;
          return UncompressedSoftwareClusterSize;

        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Returns true when the base class or this switch handled the name, and false for an unknown
    /// name. Object and string cases use 'as', so a value of the wrong type is stored as null. The
    /// enum and double cases cast, so a wrong type throws InvalidCastException. Null clears an
    /// optional value by resetting its flag; for example, SetPropertyValue("ActionType", null)
    /// makes HasActionType false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;

        case "ActionType":
          if (value == null)
          {
            HasActionType = false;
            return true;
          }
          ActionType = (SoftwarePackageActionTypeEnum)value;
          return true;

        case "ActivationAction":
          if (value == null)
          {
            HasActivationAction = false;
            return true;
          }
          ActivationAction = (SoftwarePackageActivationActionEnum)value;
          return true;

        case "ArtifactLocator":
          ArtifactLocator = value as IArtifactLocator;
          return true;

        case "CompressedSoftwarePackageSize":
          CompressedSoftwarePackageSize = value as string;
          return true;

        case "DeltaPackageApplicableVersion":
          DeltaPackageApplicableVersion = value as string;
          return true;

        case "EstimatedDurationOfOperation":
          if (value == null)
          {
            HasEstimatedDurationOfOperation = false;
            return true;
          }
          EstimatedDurationOfOperation = (double)value;
          return true;

        case "MinimumSupportedUcmVersion":
          MinimumSupportedUcmVersion = value as string;
          return true;

        case "PackagerId":
          PackagerId = value as string;
          return true;

        // The reference objects are fixed once created, so assigning them by name throws instead
        // of returning false.
        case "PackagerSignatureRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwarePackage.PackagerSignatureRef' is readonly.");

        case "PurposeOfUpdateRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwarePackage.PurposeOfUpdateRef' is readonly.");

        case "SoftwareClusterRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwarePackage.SoftwareClusterRef' is readonly.");

        case "UncompressedSoftwareClusterSize":
          UncompressedSoftwareClusterSize = value as string;
          return true;

        default:
          return false;
      }
    }
    #endregion

    #region IAutosarObjectBase members
    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the child is detached, its own children are cleared by calling its DeleteChild with
      // null, and it is flagged as deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a non-null argument, the members are checked in order and the first match detaches
      // the child and returns. With null, every branch runs, so all members are cleared in turn.
      if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // The last branch decides the outcome: null or the artifact locator ends normally, while an
      // object that matched no member reaches the exception.
      if ((objectToBeDeleted == null) || ArtifactLocator == objectToBeDeleted)
      {
        ArtifactLocator = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    #region IXmlFormat Members
    /// <summary>
    /// Writes each member after the base class elements, in the fixed order ReadElementsFromXml
    /// expects. Members are written only when present: optional values by their flag, strings and
    /// owned children when not null, and references only when their TargetPath is non-empty.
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
      if (HasActionType)
      {
        xmlWriter.WriteStartElement("ACTION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names become XML tokens by replacing underscores with dashes; for example, a member
        // named FOO_BAR is written as FOO-BAR, and the reader reverses this.
        xmlWriter.WriteString(ActionType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (HasActivationAction)
      {
        xmlWriter.WriteStartElement("ACTIVATION-ACTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ActivationAction.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (ArtifactLocator != null)
      {
        xmlWriter.WriteStartElement("ARTIFACT-LOCATOR", XmlFormatHelpers.ArNamespaceUrl);
        ArtifactLocator.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The backing field is tested, so an unset string writes no element while an empty string
      // still writes an empty element.
      if (_compressedSoftwarePackageSize != null)
      {
        xmlWriter.WriteStartElement("COMPRESSED-SOFTWARE-PACKAGE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CompressedSoftwarePackageSize);
        xmlWriter.WriteEndElement();
      }
      if (_deltaPackageApplicableVersion != null)
      {
        xmlWriter.WriteStartElement("DELTA-PACKAGE-APPLICABLE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DeltaPackageApplicableVersion);
        xmlWriter.WriteEndElement();
      }
      if (HasEstimatedDurationOfOperation)
      {
        xmlWriter.WriteStartElement("ESTIMATED-DURATION-OF-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
        // Formatted with the Float64ToString extension; the reader parses it back with
        // ReadContentAsDouble.
        xmlWriter.WriteString(EstimatedDurationOfOperation.Float64ToString());
        xmlWriter.WriteEndElement();
      }
      if (_minimumSupportedUcmVersion != null)
      {
        xmlWriter.WriteStartElement("MINIMUM-SUPPORTED-UCM-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinimumSupportedUcmVersion);
        xmlWriter.WriteEndElement();
      }
      if (_packagerId != null)
      {
        xmlWriter.WriteStartElement("PACKAGER-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PackagerId);
        xmlWriter.WriteEndElement();
      }
      // Reading the property creates an empty reference if none exists, and an empty TargetPath
      // keeps that reference out of the output.
      if ((PackagerSignatureRef != null) && (!string.IsNullOrEmpty(PackagerSignatureRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PACKAGER-SIGNATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
        PackagerSignatureRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((PurposeOfUpdateRef != null) && (!string.IsNullOrEmpty(PurposeOfUpdateRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PURPOSE-OF-UPDATE-REF", XmlFormatHelpers.ArNamespaceUrl);
        PurposeOfUpdateRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((SoftwareClusterRef != null) && (!string.IsNullOrEmpty(SoftwareClusterRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        SoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_uncompressedSoftwareClusterSize != null)
      {
        xmlWriter.WriteStartElement("UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UncompressedSoftwareClusterSize);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads child elements in one forward pass after the base class, each one optional, in the
    /// order the writer uses. An element that arrives out of that order is not matched here and is
    /// left for the caller. Each branch ends by reading past its element, so the next check sees
    /// the following sibling.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already replaces any existing variation point before its contents
        // are read.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTION-TYPE"))
      {
        // An empty element such as <ACTION-TYPE/> is skipped and the value is not assigned;
        // otherwise the reader moves onto the text node, which CheckTextNode verifies.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACTION-TYPE");
          SoftwarePackageActionTypeEnum actionType;
          // Dashes are turned back into underscores before parsing; when TryParseEnum fails,
          // ActionType is not assigned.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out actionType, this, "ActionType"))
          {
            ActionType = actionType;
          }
        }
        // Moves past the end tag, or past the empty element when it had no content.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION-ACTION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACTIVATION-ACTION");
          SoftwarePackageActivationActionEnum activationAction;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out activationAction, this, "ActivationAction"))
          {
            ActivationAction = activationAction;
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARTIFACT-LOCATOR"))
      {
        // A new locator replaces any existing one before its contents are read.
        ArtifactLocator = CreateArtifactLocator();
        ArtifactLocator.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPRESSED-SOFTWARE-PACKAGE-SIZE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPRESSED-SOFTWARE-PACKAGE-SIZE");
          // Goes through the property setter, so a value that fails the facet check is reported to
          // the validator but still kept.
          CompressedSoftwarePackageSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELTA-PACKAGE-APPLICABLE-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELTA-PACKAGE-APPLICABLE-VERSION");
          DeltaPackageApplicableVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ESTIMATED-DURATION-OF-OPERATION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ESTIMATED-DURATION-OF-OPERATION");
          // ReadContentAsDouble parses by XML number rules and throws on text that is not a valid
          // double; a parsed value marks the duration as set.
          EstimatedDurationOfOperation = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-SUPPORTED-UCM-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-SUPPORTED-UCM-VERSION");
          MinimumSupportedUcmVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PACKAGER-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PACKAGER-ID");
          PackagerId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PACKAGER-SIGNATURE-REF"))
      {
        // The getter creates the reference object on first access, and this call fills it from the
        // element.
        PackagerSignatureRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PURPOSE-OF-UPDATE-REF"))
      {
        PurposeOfUpdateRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CLUSTER-REF"))
      {
        SoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE");
          UncompressedSoftwareClusterSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
