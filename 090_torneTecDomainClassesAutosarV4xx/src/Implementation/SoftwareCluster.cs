/*
 * Models one software cluster element of the AUTOSAR tree and moves it between memory,
 * reflection-style property access, visitors and XML. Child collections and object references are
 * created lazily by their getters, with this cluster as parent. The single-object children
 * VariationPoint, ConflictsTo and DependsOn are assigned through setters that reparent them.
 * AcceptVisitor, the type descriptor's property list, WriteElementsAsXml and ReadElementsFromXml
 * all walk the members in one fixed order. The name-based GetPropertyValue and SetPropertyValue
 * ask the base class first and only then check the names handled here. Reading relies on that
 * order, because each block inspects only the reader's current node before moving on.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// This meta-class represents the ability to define an uploadable software-package, i.e. the 
///SoftwareCluster shall contain all software and configuration for a given purpose. 
/// </summary>
public class SoftwareCluster : AutosarIdentifiableObject, ISoftwareCluster, IHasVariationPoint
{
	#region Fields
	/// <summary>
	/// Optional variant condition for the cluster. Assign it through the VariationPoint property or
	/// CreateVariationPoint so that the child gets this cluster as its ParentElement.
	/// </summary>
	private IVariationPoint _variationPoint;
	/// <summary>
	/// This and the other collection and reference fields stay null until their property getter
	/// first runs. Members of this class therefore reach them through the properties, which never
	/// return null.
	/// </summary>
	private IArtifactChecksumCollection _artifactChecksums;
	private IArtifactLocatorCollection _artifactLocators;
	private IModeDeclarationGroupPrototypeObjectRefCollection _claimedFunctionGroupRefs;
	/// <summary>
	/// ConflictsTo and DependsOn share one formula type but are separate children. They are written
	/// as CONFLICTS-TO and DEPENDS-ON and created by separate factory calls.
	/// </summary>
	private ISoftwareClusterDependencyFormula _conflictsTo;
	private GalroDorElementObjectRefCollection _containedArElementRefs;
	private IFibexElementObjectRefCollection _containedFibexElementRefs;
	private IUploadablePackageElementObjectRefCollection _containedPackageElementRefs;
	private IProcessObjectRefCollection _containedProcessRefs;
	private ISoftwareClusterDependencyFormula _dependsOn;
	private ISoftwareClusterDesignObjectRefCollection _designRefs;
	private ISoftwareClusterDiagnosticDeploymentPropsObjectRef _diagnosticDeploymentPropsRef;
	/// <summary>
	/// Holds the last assigned enum value. It only counts while _hasInstallationBehavior is true,
	/// so an earlier value can stay here after the flag is cleared.
	/// </summary>
	private SoftwareClusterInstallationBehaviorEnum _installationBehavior;
	/// <summary>
	/// Presence flag for the optional enum. A value-type field cannot be null, so this flag alone
	/// decides whether InstallationBehavior is read, returned or written.
	/// </summary>
	private bool _hasInstallationBehavior;
	private IDocumentationObjectRefCollection _licenseRefs;
	private IAdaptiveModuleInstantiationObjectRefCollection _moduleInstantiationRefs;
	private IDocumentationObjectRef _releaseNotesRef;
	/// <summary>
	/// The three string fields are written to XML only when they are non-null. VendorId and Version
	/// run a facet check in their setters; TypeApproval does not.
	/// </summary>
	private string _typeApproval;
	private string _vendorId;
	private ICryptoServiceCertificateObjectRef _vendorSignatureRef;
	private string _version;
	/// <summary>
	/// One descriptor shared by every SoftwareCluster instance. It stays null until the
	/// TypeDescriptor property first builds it.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;
	#endregion

	#region Constructors
	/// <summary>
	/// Initializes a new instance of the SoftwareCluster class.
	/// </summary>
	public SoftwareCluster()
	{
	}

	/// <summary>
	/// Initializes a new instance of the SoftwareCluster class.
	/// </summary>
	/// <param name="parent">The parent element.</param>
	public SoftwareCluster(IAutosarObjectBase parent)
		: base(parent)
	{
	}

	/// <summary>
	/// Initializes a new instance of the SoftwareCluster class.
	/// </summary>
	/// <param name="shortName">The short name.</param>
	public SoftwareCluster(string shortName)
		: base(shortName)
	{
	}
	#endregion

	#region Properties
	/// <summary>
	/// Gets or sets the VariationPoint object.
	/// </summary>
	public IVariationPoint VariationPoint
	{
		get 
		{
			return _variationPoint;
		}
		
		set
		{
			// The field is stored before the null test, so assigning null clears the child and
			// leaves the previous object otherwise untouched.
			_variationPoint = value;
			if (value != null)
			{
				// Reparenting happens on every non-null assignment, including the one from
				// CreateVariationPoint, so a moved child reports this cluster as its parent.
				value.ParentElement = this;
			}
		}
	}

	/// <summary>
	/// Gets the ArtifactChecksums collection.
	/// </summary>
	public IArtifactChecksumCollection ArtifactChecksums
	{
		get 
		{
			// Created on first read, so callers that only check Count leave an empty collection
			// behind. These callers include AcceptVisitor, WriteElementsAsXml and the indexer.
			if (_artifactChecksums == null)
			{
				// The collection gets this cluster as owner, so the same pattern serves every list
				// below.
				_artifactChecksums = new ArtifactChecksumCollection(this);
			}
			return _artifactChecksums;
		}
	}

	/// <summary>
	/// Gets the ArtifactLocators collection.
	/// </summary>
	public IArtifactLocatorCollection ArtifactLocators
	{
		get 
		{
			if (_artifactLocators == null)
			{
				// Same lazy creation as ArtifactChecksums. The indexer searches this collection
				// right after ArtifactChecksums.
				_artifactLocators = new ArtifactLocatorCollection(this);
			}
			return _artifactLocators;
		}
	}

	/// <summary>
	/// Gets the ClaimedFunctionGroupRefs collection.
	/// </summary>
	public IModeDeclarationGroupPrototypeObjectRefCollection ClaimedFunctionGroupRefs
	{
		get 
		{
			if (_claimedFunctionGroupRefs == null)
			{
				// Created on first access like the other collections; it holds references, not the
				// referenced objects themselves.
				_claimedFunctionGroupRefs = new ModeDeclarationGroupPrototypeObjectRefCollection(this);
			}
			return _claimedFunctionGroupRefs;
		}
	}

	/// <summary>
	/// Gets or sets the ConflictsTo object.
	/// </summary>
	public ISoftwareClusterDependencyFormula ConflictsTo
	{
		get 
		{
			return _conflictsTo;
		}
		
		set
		{
			// Same store-then-reparent rule as VariationPoint. CreateConflictsTo and
			// ReadElementsFromXml both assign through this setter.
			_conflictsTo = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
	}

	/// <summary>
	/// Gets the ContainedArElementRefs collection.
	/// </summary>
	public GalroDorElementObjectRefCollection ContainedArElementRefs
	{
		get 
		{
			if (_containedArElementRefs == null)
			{
				// The field is declared as GalroDorElementObjectRefCollection, but the instance
				// created here is an ArElementObjectRefCollection. Code outside sees only the
				// declared type.
				_containedArElementRefs = new ArElementObjectRefCollection(this);
			}
			return _containedArElementRefs;
		}
	}

	/// <summary>
	/// Gets the ContainedFibexElementRefs collection.
	/// </summary>
	public IFibexElementObjectRefCollection ContainedFibexElementRefs
	{
		get 
		{
			if (_containedFibexElementRefs == null)
			{
				// Lazily created; it is searched by neither the indexer nor any lookup other than
				// DeleteChild.
				_containedFibexElementRefs = new FibexElementObjectRefCollection(this);
			}
			return _containedFibexElementRefs;
		}
	}

	/// <summary>
	/// Gets the ContainedPackageElementRefs collection.
	/// </summary>
	public IUploadablePackageElementObjectRefCollection ContainedPackageElementRefs
	{
		get 
		{
			if (_containedPackageElementRefs == null)
			{
				// Lazily created with this cluster as owner, like the other reference collections.
				_containedPackageElementRefs = new UploadablePackageElementObjectRefCollection(this);
			}
			return _containedPackageElementRefs;
		}
	}

	/// <summary>
	/// Gets the ContainedProcessRefs collection.
	/// </summary>
	public IProcessObjectRefCollection ContainedProcessRefs
	{
		get 
		{
			if (_containedProcessRefs == null)
			{
				// Lazily created. ReadElementsFromXml fills it with AddNew, one entry per
				// CONTAINED-PROCESS-REF element.
				_containedProcessRefs = new ProcessObjectRefCollection(this);
			}
			return _containedProcessRefs;
		}
	}

	/// <summary>
	/// Gets or sets the DependsOn object.
	/// </summary>
	public ISoftwareClusterDependencyFormula DependsOn
	{
		get 
		{
			return _dependsOn;
		}
		
		set
		{
			// Same store-then-reparent rule as ConflictsTo, so DependsOn and ConflictsTo never
			// share a parent other than this cluster.
			_dependsOn = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
	}

	/// <summary>
	/// Gets the DesignRefs collection.
	/// </summary>
	public ISoftwareClusterDesignObjectRefCollection DesignRefs
	{
		get 
		{
			if (_designRefs == null)
			{
				// Lazily created. Items are written inside DESIGN-REFS, one DESIGN-REF wrapper
				// each.
				_designRefs = new SoftwareClusterDesignObjectRefCollection(this);
			}
			return _designRefs;
		}
	}

	/// <summary>
	/// Gets the DiagnosticDeploymentPropsRef reference.
	/// </summary>
	public ISoftwareClusterDiagnosticDeploymentPropsObjectRef DiagnosticDeploymentPropsRef
	{
		get 
		{
			if (_diagnosticDeploymentPropsRef == null)
			{
				// Single references are created on demand too, so this getter never returns null.
				// Whether the reference points anywhere is told by its TargetPath, which
				// WriteElementsAsXml checks before writing.
				_diagnosticDeploymentPropsRef = new SoftwareClusterDiagnosticDeploymentPropsObjectRef(this);
			}
			return _diagnosticDeploymentPropsRef;
		}
	}

	/// <summary>
	/// Gets or sets the InstallationBehavior property.
	/// </summary>
	/// <exception cref="AutosarPropertyValueNotSetException">
	/// Getter for optional property 'SoftwareCluster.InstallationBehavior' failed. 
	/// A value must be assigned first.
	///</exception>
	public SoftwareClusterInstallationBehaviorEnum InstallationBehavior
	{
		get
		{
			// Reading before any assignment throws rather than returning the enum's default.
			// GetPropertyValue and WriteElementsAsXml test HasInstallationBehavior first to avoid
			// this.
			if (!HasInstallationBehavior)
			{
				 throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoftwareCluster.InstallationBehavior' failed. A value must be assigned first.");
			}
			return _installationBehavior;
		}
		set
		{
			 // Any assignment marks the property as present, even the enum's default value, so it
			 // will be written to XML.
			 _installationBehavior = value;
			 HasInstallationBehavior = true;
		}
	}

	/// <summary>
	/// Gets or sets a value indicating whether a value has been assigned to the 
	/// optional 'InstallationBehavior' property.
	/// </summary>
	public bool HasInstallationBehavior
	{
		get { return _hasInstallationBehavior; }
		// Setting false hides the stored value without resetting it. Setting true without an
		// assignment exposes whatever _installationBehavior holds, which starts as the enum's
		// default.
		set { _hasInstallationBehavior = value; }
	}

	/// <summary>
	/// Gets the LicenseRefs collection.
	/// </summary>
	public IDocumentationObjectRefCollection LicenseRefs
	{
		get 
		{
			if (_licenseRefs == null)
			{
				_licenseRefs = new DocumentationObjectRefCollection(this);
			}
			return _licenseRefs;
		}
	}

	/// <summary>
	/// Gets the ModuleInstantiationRefs collection.
	/// </summary>
	public IAdaptiveModuleInstantiationObjectRefCollection ModuleInstantiationRefs
	{
		get 
		{
			if (_moduleInstantiationRefs == null)
			{
				_moduleInstantiationRefs = new AdaptiveModuleInstantiationObjectRefCollection(this);
			}
			return _moduleInstantiationRefs;
		}
	}

	/// <summary>
	/// Gets the ReleaseNotesRef reference.
	/// </summary>
	public IDocumentationObjectRef ReleaseNotesRef
	{
		get 
		{
			if (_releaseNotesRef == null)
			{
				_releaseNotesRef = new DocumentationObjectRef(this);
			}
			return _releaseNotesRef;
		}
	}

	/// <summary>
	/// Gets or sets the TypeApproval property.
	/// </summary>
	public string TypeApproval
	{
		get
		{
			// Returns the raw field; null means absent, and WriteElementsAsXml then omits
			// TYPE-APPROVAL.
			return _typeApproval;				
		}
		set
		{
			// Any string is accepted as is, with no facet check or validator message, unlike
			// VendorId and Version.
			_typeApproval = value;
		}
	}

	/// <summary>
	/// Gets or sets the VendorId property.
	/// </summary>
	public string VendorId
	{
		get
		{
			return _vendorId;				
		}
		set
		{
			// A value that fails the positive-integer facet check is reported to the shared
			// validator. The message is a pattern-constraint message carrying this element's path
			// and the property name.
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
			{
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "VendorId", value));
			}
			// The value is stored whether or not the check passed. The setter never rejects input,
			// so a failing value read from XML is kept and written back unchanged.
			_vendorId = value;
		}
	}

	/// <summary>
	/// Gets the VendorSignatureRef reference.
	/// </summary>
	public ICryptoServiceCertificateObjectRef VendorSignatureRef
	{
		get 
		{
			if (_vendorSignatureRef == null)
			{
				// Lazily created like the other references. Its presence in XML depends on
				// TargetPath, not on this object existing.
				_vendorSignatureRef = new CryptoServiceCertificateObjectRef(this);
			}
			return _vendorSignatureRef;
		}
	}

	/// <summary>
	/// Gets or sets the Version property.
	/// </summary>
	public string Version
	{
		get
		{
			return _version;				
		}
		set
		{
			// Same report-then-store rule as VendorId, but using the strong revision label facets
			// for the check.
			if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
			{
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Version", value));
			}
			// Stored even after a failed check, so Version may hold a value the validator has
			// already flagged.
			_version = value;
		}
	}
	#endregion

	#region ISoftwareCluster Members

	/// <summary>
	///  Gets a child element by its short name. If no child is foundthe return value is <c>null</c>.
	/// </summary>
	/// <value>The reference to the child. If no child is foundthe return value is <c>null</c>.</value>
	public override IAutosarReferrableObject this[string shortName]
	{
		get
		{
			// Finds a direct child by short name. Containers are searched in a fixed order and the
			// first hit wins, so a name found in ArtifactChecksums hides the same name in
			// ArtifactLocators.
			IAutosarReferrableObject result = ArtifactChecksums[shortName];
			if(result != null)
			{
				return result;
			}
			// This collection is searched without a null test, because its getter creates it on
			// demand.
			result = ArtifactLocators[shortName];
			if(result != null)
			{
				return result;
			}
			// Desc, AdminData, Introduction and VariationPoint may be null and are skipped then.
			// Each non-null one is asked through its own IAutosarObject indexer.
			if (Desc != null)
			{
				result = ((IAutosarObject)Desc)[shortName];
				if(result != null)
				{
					return result;
				}
			}
			if (this.AdminData != null)
			{
				result = ((IAutosarObject)this.AdminData)[shortName];
				if(result != null)
				{
					return result;
				}
			}
			if (Introduction != null)
			{
				result = ((IAutosarObject)Introduction)[shortName];
				if(result != null)
				{
					return result;
				}
			}
			// Annotations comes after the inherited single children, so a name held both there and
			// in Desc resolves to the Desc match.
			result = Annotations[shortName];
			if(result != null)
			{
				return result;
			}
			if (this.VariationPoint != null)
			{
				result = ((IAutosarObject)this.VariationPoint)[shortName];
				if(result != null)
				{
					return result;
				}
			}
			// Only the containers above are searched; the reference collections are not. A miss
			// returns null and never throws.
			return null;

		}
	}
	#endregion

	#region Methods
	/// <summary> 
	/// Creates an instance of the corresponding interface and sets the property VariationPoint.
	/// </summary> 
	public IVariationPoint CreateVariationPoint()
	{
		// Replaces any existing VariationPoint with a fresh factory object. The setter reparents
		// it, and the value is read back through the property before it is returned.
		this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		return this.VariationPoint;
	}
	/// <summary> 
	/// Creates an instance of the corresponding interface and sets the property ConflictsTo.
	/// </summary> 
	public ISoftwareClusterDependencyFormula CreateConflictsTo()
	{
		// Overwrites any current ConflictsTo with a new, empty formula owned by this cluster.
		// ReadElementsFromXml relies on this before it fills the formula.
		this.ConflictsTo = V4xxMain.Factory.CreateSoftwareClusterDependencyFormula();
		return this.ConflictsTo;
	}
	/// <summary> 
	/// Creates an instance of the corresponding interface and sets the property DependsOn.
	/// </summary> 
	public ISoftwareClusterDependencyFormula CreateDependsOn()
	{
		// Same as CreateConflictsTo but for DependsOn. Both use the same factory method, so the
		// two children are distinct instances of one type.
		this.DependsOn = V4xxMain.Factory.CreateSoftwareClusterDependencyFormula();
		return this.DependsOn;
	}
	#endregion
	#region IAutosarOperation Members

	/// <summary> 
	/// Visits the current object by the given visitor.
	/// </summary> 
	/// <param name="visitor">The visitor to be accepted.</param> 
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		// A deleted element is skipped completely, so none of its children reach the visitor
		// either.
		if (IsDeleted)
		{
			return;
		}

		// The element is visited at the caller's level first; then the level rises by one so that
		// every child is visited one level deeper.
		visitor.Visit(this, role);
		visitor.CurrentLevel++;
	
		// Each child is guarded by CurrentLevel <= MaxLevel. For example, entering at level 2 with
		// MaxLevel 2 visits this cluster, raises the level to 3 and skips every child. Null
		// children and empty collections are skipped, and each child receives its property name as
		// role.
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
		// Reading Count here goes through the lazy getter, so a visit creates an empty
		// ArtifactChecksums collection if none existed.
		if (visitor.CurrentLevel <= visitor.MaxLevel && ArtifactChecksums.Count > 0)
		{
			ArtifactChecksums.AcceptVisitor(visitor, "ArtifactChecksums");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ArtifactLocators.Count > 0)
		{
			ArtifactLocators.AcceptVisitor(visitor, "ArtifactLocators");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ClaimedFunctionGroupRefs.Count > 0)
		{
			ClaimedFunctionGroupRefs.AcceptVisitor(visitor, "ClaimedFunctionGroupRefs");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ConflictsTo != null)
		{
			ConflictsTo.AcceptVisitor(visitor, "ConflictsTo");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedArElementRefs.Count > 0)
		{
			ContainedArElementRefs.AcceptVisitor(visitor, "ContainedArElementRefs");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedFibexElementRefs.Count > 0)
		{
			ContainedFibexElementRefs.AcceptVisitor(visitor, "ContainedFibexElementRefs");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedPackageElementRefs.Count > 0)
		{
			ContainedPackageElementRefs.AcceptVisitor(visitor, "ContainedPackageElementRefs");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedProcessRefs.Count > 0)
		{
			ContainedProcessRefs.AcceptVisitor(visitor, "ContainedProcessRefs");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && DependsOn != null)
		{
			DependsOn.AcceptVisitor(visitor, "DependsOn");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && DesignRefs.Count > 0)
		{
			DesignRefs.AcceptVisitor(visitor, "DesignRefs");
		}
		// The reference getters never return null. DiagnosticDeploymentPropsRef, ReleaseNotesRef
		// and VendorSignatureRef are therefore visited whenever the level allows, even when they
		// have no target.
		if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticDeploymentPropsRef != null)
		{
			DiagnosticDeploymentPropsRef.AcceptVisitor(visitor, "DiagnosticDeploymentPropsRef");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && LicenseRefs.Count > 0)
		{
			LicenseRefs.AcceptVisitor(visitor, "LicenseRefs");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ModuleInstantiationRefs.Count > 0)
		{
			ModuleInstantiationRefs.AcceptVisitor(visitor, "ModuleInstantiationRefs");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && ReleaseNotesRef != null)
		{
			ReleaseNotesRef.AcceptVisitor(visitor, "ReleaseNotesRef");
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel && VendorSignatureRef != null)
		{
			VendorSignatureRef.AcceptVisitor(visitor, "VendorSignatureRef");
		}
		// Restores the level so the caller's next sibling is visited at the same depth. The
		// decrement is not in a finally block, so an exception from a child leaves the level
		// raised.
		visitor.CurrentLevel--;
	}
	#endregion

	#region IAutosarObject Members

	/// <summary> 
	/// Gets the type descriptor which holds all the reflected type informations.
	/// </summary> 
	public static new ITypeDescriptor TypeDescriptor
	{
		get
		{
			// Built once and cached in the static field; each later call returns the same instance
			// with the same lists.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(SoftwareCluster));
				// XsdName is the element tag used in the XML form; QualifiedName is the class name
				// without namespace.
				_typeDescriptor.XsdName = @"SOFTWARE-CLUSTER";
				_typeDescriptor.QualifiedName = @"SoftwareCluster";				
				_typeDescriptor.Description = @"This meta-class represents the ability to define an uploadable software-package, i.e. the SoftwareCluster shall contain all software and configuration for a given purpose."; 
				_typeDescriptor.RecommendedPackage = @"SoftwareClusters";
				// Links to the inherited identifiable descriptor, so properties declared there are
				// reached through the base chain rather than copied here.
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = @"valid";                                                   
				// Lists each interface the class counts as realizing, from the most specific to
				// the basic object interface, plus IHasVariationPoint.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// Property descriptors are taken by name from the interface helpers, not built
				// here. Their order is the same order in which WriteElementsAsXml emits elements.
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ArtifactChecksums"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ArtifactLocators"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ClaimedFunctionGroupRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ConflictsTo"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ContainedArElementRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ContainedFibexElementRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ContainedPackageElementRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ContainedProcessRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["DependsOn"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["DesignRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["DiagnosticDeploymentPropsRef"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["InstallationBehavior"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["LicenseRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ModuleInstantiationRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["ReleaseNotesRef"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["TypeApproval"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["VendorId"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["VendorSignatureRef"]);
				_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["Version"]);
	
			}
			return _typeDescriptor;
		}
	}

	/// <summary> 
	/// Gets the type descriptor which holds all the reflected type informations.
	/// </summary> 
	public override ITypeDescriptor GetTypeDescriptor()
	{
		// Returns the shared static descriptor, so every instance reports the same object.
		return TypeDescriptor;
	}

	/// <summary> 
	/// Gets the value of the property with the specified name.
	/// </summary> 
	/// <param name="propertyName">The name of the property.</param> 
	/// <param name="found">Indicates if a property exists with the specified name and could be evaluated.</param> 
	/// <returns>The return value is the value of the property that has the specified name.</returns> 
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		// Inherited members are resolved by the base first, so a name handled there never reaches
		// the checks below.
		object result = base.GetPropertyValue(propertyName, ref found);
		if (found)
		{
			return result;
		}
	
		// Names are compared exactly and case-sensitively with ==. Collections and references come
		// back as the live objects, created by their getters if needed, so changes to them act on
		// this cluster.
		if (propertyName == "VariationPoint")
		{
			found = true;
			return this.VariationPoint;
		}
		if (propertyName == "ArtifactChecksums")
		{
			found = true;
			return this.ArtifactChecksums;
		}
		if (propertyName == "ArtifactLocators")
		{
			found = true;
			return this.ArtifactLocators;
		}
		if (propertyName == "ClaimedFunctionGroupRefs")
		{
			found = true;
			return this.ClaimedFunctionGroupRefs;
		}
		if (propertyName == "ConflictsTo")
		{
			found = true;
			return this.ConflictsTo;
		}
		if (propertyName == "ContainedArElementRefs")
		{
			found = true;
			return this.ContainedArElementRefs;
		}
		if (propertyName == "ContainedFibexElementRefs")
		{
			found = true;
			return this.ContainedFibexElementRefs;
		}
		if (propertyName == "ContainedPackageElementRefs")
		{
			found = true;
			return this.ContainedPackageElementRefs;
		}
		if (propertyName == "ContainedProcessRefs")
		{
			found = true;
			return this.ContainedProcessRefs;
		}
		if (propertyName == "DependsOn")
		{
			found = true;
			return this.DependsOn;
		}
		if (propertyName == "DesignRefs")
		{
			found = true;
			return this.DesignRefs;
		}
		if (propertyName == "DiagnosticDeploymentPropsRef")
		{
			found = true;
			return this.DiagnosticDeploymentPropsRef;
		}
		if (propertyName == "InstallationBehavior")
		{
			found = true;
			// Returns null for an unset value instead of calling the getter, which would throw. A
			// set value is returned boxed as the enum.
			if (HasInstallationBehavior)
			{
				return this.InstallationBehavior;
			}
			return null;
		}
		if (propertyName == "LicenseRefs")
		{
			found = true;
			return this.LicenseRefs;
		}
		if (propertyName == "ModuleInstantiationRefs")
		{
			found = true;
			return this.ModuleInstantiationRefs;
		}
		if (propertyName == "ReleaseNotesRef")
		{
			found = true;
			return this.ReleaseNotesRef;
		}
		if (propertyName == "TypeApproval")
		{
			found = true;
			// Returns the stored string, which is null when the property was never set or was
			// cleared.
			return this.TypeApproval;
		}
		if (propertyName == "VendorId")
		{
			found = true;
			return this.VendorId;
		}
		if (propertyName == "VendorSignatureRef")
		{
			found = true;
			return this.VendorSignatureRef;
		}
		if (propertyName == "Version")
		{
			found = true;
			return this.Version;
		}
		// Unknown names report found = false and return null, so a caller can tell a missing
		// property from a property whose value is null.
		found = false;
		return null;
	}

	/// <summary> 
	/// Tries to set the passed property value.
	/// </summary> 
	/// <param name="propertyName">The name of the property.</param> 
	/// <param name="value">The value of the property.</param> 
	/// <returns>The return value is <c>true</c> if successful; otherwise it's <c>false</c>.</returns> 
	public override bool SetPropertyValue(string propertyName, object value)
	{
		// The base handles inherited names first, and true means it has taken the value.
		if (base.SetPropertyValue(propertyName, value))
		{
			return true;
		}
	
		if (propertyName == "VariationPoint")
		{
			// The as-cast turns a value of another type into null, which clears VariationPoint
			// instead of failing.
			this.VariationPoint = value as IVariationPoint;
			return true;
		}
		if (propertyName == "ArtifactChecksums")
		{
			// Collections are replaced, not merged: old items are cleared, then each item of the
			// sequence is added. A value that is null or not an IEnumerable of this element type
			// yields null from the cast. The foreach then throws a NullReferenceException after
			// the collection has already been emptied.
			ArtifactChecksums.Clear();
			foreach (IArtifactChecksum item in (value as IEnumerable<IArtifactChecksum>))
			{
				ArtifactChecksums.Add(item);
			}
			return true;
		}
		if (propertyName == "ArtifactLocators")
		{
			ArtifactLocators.Clear();
			foreach (IArtifactLocator item in (value as IEnumerable<IArtifactLocator>))
			{
				ArtifactLocators.Add(item);
			}
			return true;
		}
		if (propertyName == "ClaimedFunctionGroupRefs")
		{
			ClaimedFunctionGroupRefs.Clear();
			foreach (IModeDeclarationGroupPrototypeObjectRef item in (value as IEnumerable<IModeDeclarationGroupPrototypeObjectRef>))
			{
				ClaimedFunctionGroupRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "ConflictsTo")
		{
			// Same as VariationPoint: a value of the wrong type becomes null and clears
			// ConflictsTo.
			ConflictsTo = value as ISoftwareClusterDependencyFormula;
			return true;
		}
		if (propertyName == "ContainedArElementRefs")
		{
			ContainedArElementRefs.Clear();
			// The sequence is cast to IEnumerable of the concrete GalroDorElementObjectRef class,
			// so items typed only by an interface do not match.
			foreach (GalroDorElementObjectRef item in (value as IEnumerable<GalroDorElementObjectRef>))
			{
				ContainedArElementRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "ContainedFibexElementRefs")
		{
			ContainedFibexElementRefs.Clear();
			foreach (IFibexElementObjectRef item in (value as IEnumerable<IFibexElementObjectRef>))
			{
				ContainedFibexElementRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "ContainedPackageElementRefs")
		{
			ContainedPackageElementRefs.Clear();
			foreach (IUploadablePackageElementObjectRef item in (value as IEnumerable<IUploadablePackageElementObjectRef>))
			{
				ContainedPackageElementRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "ContainedProcessRefs")
		{
			ContainedProcessRefs.Clear();
			foreach (IProcessObjectRef item in (value as IEnumerable<IProcessObjectRef>))
			{
				ContainedProcessRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "DependsOn")
		{
			DependsOn = value as ISoftwareClusterDependencyFormula;
			return true;
		}
		if (propertyName == "DesignRefs")
		{
			DesignRefs.Clear();
			foreach (ISoftwareClusterDesignObjectRef item in (value as IEnumerable<ISoftwareClusterDesignObjectRef>))
			{
				DesignRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "DiagnosticDeploymentPropsRef")
		{
			// Reference properties throw here instead of returning false, and so do
			// ReleaseNotesRef and VendorSignatureRef. Their targets are filled in place on the
			// object the getter returns, as ReadElementsFromXml does.
			throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwareCluster.DiagnosticDeploymentPropsRef' is readonly.");
		}
		if (propertyName == "InstallationBehavior")
		{
			// A null value clears only the presence flag and keeps the stored enum. Any other
			// value is cast to the enum type and stored through the setter, which marks it
			// present.
			if (value == null)
			{
				HasInstallationBehavior = false;
				return true;
			}
			InstallationBehavior = (SoftwareClusterInstallationBehaviorEnum)value;
			return true;
		}
		if (propertyName == "LicenseRefs")
		{
			LicenseRefs.Clear();
			foreach (IDocumentationObjectRef item in (value as IEnumerable<IDocumentationObjectRef>))
			{
				LicenseRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "ModuleInstantiationRefs")
		{
			ModuleInstantiationRefs.Clear();
			foreach (IAdaptiveModuleInstantiationObjectRef item in (value as IEnumerable<IAdaptiveModuleInstantiationObjectRef>))
			{
				ModuleInstantiationRefs.Add(item);
			}
			return true;
		}
		if (propertyName == "ReleaseNotesRef")
		{
			throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwareCluster.ReleaseNotesRef' is readonly.");
		}
		if (propertyName == "TypeApproval")
		{
			// Non-string values become null through the as-cast, which stops TYPE-APPROVAL from
			// being written.
			TypeApproval = value as string;
			return true;
		}
		if (propertyName == "VendorId")
		{
			// Goes through the VendorId setter, so the facet check and validator message apply to
			// values set by name too.
			VendorId = value as string;
			return true;
		}
		if (propertyName == "VendorSignatureRef")
		{
			throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwareCluster.VendorSignatureRef' is readonly.");
		}
		if (propertyName == "Version")
		{
			// Goes through the Version setter, so a value set by name gets the same strong
			// revision label check.
			Version = value as string;
			return true;
		}
		// False tells the caller the name is unknown; no exception is thrown for that case.
		return false;
	}

	/// <summary> 
	/// Delete a child.
	/// </summary> 
	/// <param name="objectToBeDeleted">The element to be deleted.</param> 
	/// <exception cref="System.ArgumentOutOfRangeException">
	/// The object to be deleted is not a child of the given parent.
	///</exception>

	public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	{
		// A non-null child first empties itself by calling its own DeleteChild with null, and is
		// flagged deleted, before this cluster looks for it among its members.
		if ( objectToBeDeleted != null )
		{
			objectToBeDeleted.DeleteChild(null);
			objectToBeDeleted.IsDeleted = true;
		}
	
		// A null argument deletes every child: each branch below runs for it, and only the last one returns.
		if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
		{
			// Collection members are matched with Contains after an as-cast, and single members by
			// reference equality. The first match removes the child and returns.
			ShortNameFragments.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || LongName == objectToBeDeleted)
		{
			LongName = null;
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || Desc == objectToBeDeleted)
		{
			Desc = null;
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
		{
			this.AdminData = null;
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
		{
			Introduction = null;
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
		{
			Annotations.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
		{
			this.VariationPoint = null;
			if ( objectToBeDeleted != null ) return;
		}
		// The checks do not follow declaration order; for example, ConflictsTo is tested between
		// ArtifactLocators and ClaimedFunctionGroupRefs. For a non-null object that belongs to
		// only one member, the order does not change the result.
		if (objectToBeDeleted == null || ArtifactChecksums.Contains(objectToBeDeleted as IArtifactChecksum))
		{
			ArtifactChecksums.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ArtifactLocators.Contains(objectToBeDeleted as IArtifactLocator))
		{
			ArtifactLocators.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ConflictsTo == objectToBeDeleted)
		{
			ConflictsTo = null;
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ClaimedFunctionGroupRefs.Contains(objectToBeDeleted as IModeDeclarationGroupPrototypeObjectRef))
		{
			ClaimedFunctionGroupRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ContainedFibexElementRefs.Contains(objectToBeDeleted as IFibexElementObjectRef))
		{
			ContainedFibexElementRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ContainedPackageElementRefs.Contains(objectToBeDeleted as IUploadablePackageElementObjectRef))
		{
			ContainedPackageElementRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ContainedProcessRefs.Contains(objectToBeDeleted as IProcessObjectRef))
		{
			ContainedProcessRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || DesignRefs.Contains(objectToBeDeleted as ISoftwareClusterDesignObjectRef))
		{
			DesignRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || LicenseRefs.Contains(objectToBeDeleted as IDocumentationObjectRef))
		{
			LicenseRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ModuleInstantiationRefs.Contains(objectToBeDeleted as IAdaptiveModuleInstantiationObjectRef))
		{
			ModuleInstantiationRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || ContainedArElementRefs.Contains(objectToBeDeleted as GalroDorElementObjectRef))
		{
			ContainedArElementRefs.DeleteChild(objectToBeDeleted);
			if ( objectToBeDeleted != null ) return;
		}
		if (objectToBeDeleted == null || DependsOn == objectToBeDeleted)
		{
			DependsOn = null;
			return;
		}
		// Reached only for a non-null object that none of the members above holds.
		throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	}
	#endregion

	#region IXmlFormat Members
	/// <summary> 
	/// Writes the element in its XML-Format.
	/// </summary> 
	/// <param name="xmlWriter">The XmlWriter to write to.</param> 
	public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
		// The base writes the inherited identifiable elements first. The elements below follow in
		// the fixed order that ReadElementsFromXml expects.
		base.WriteElementsAsXml(xmlWriter);
	
		// Each optional element is written only when present: single children when non-null,
		// collections when they have items. An empty collection therefore leaves no wrapper
		// element.
		if (this.VariationPoint != null)
		{
			xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
			this.VariationPoint.WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (ArtifactChecksums.Count > 0)
		{
			xmlWriter.WriteStartElement("ARTIFACT-CHECKSUMS", XmlFormatHelpers.ArNamespaceUrl);
			// The loop variable is the concrete ArtifactChecksum class, so foreach casts each item
			// to it. Each item gets its own ARTIFACT-CHECKSUM element inside the plural wrapper.
			foreach (ArtifactChecksum item in ArtifactChecksums)
			{			
				xmlWriter.WriteStartElement("ARTIFACT-CHECKSUM", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ArtifactLocators.Count > 0)
		{
			xmlWriter.WriteStartElement("ARTIFACT-LOCATORS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (ArtifactLocator item in ArtifactLocators)
			{			
				xmlWriter.WriteStartElement("ARTIFACT-LOCATOR", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ClaimedFunctionGroupRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("CLAIMED-FUNCTION-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
			// Reference items are typed by interface in this loop, so no concrete-class cast
			// applies. Each item writes itself inside its own singular wrapper element.
			foreach (IModeDeclarationGroupPrototypeObjectRef item in ClaimedFunctionGroupRefs)
			{
				xmlWriter.WriteStartElement("CLAIMED-FUNCTION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ConflictsTo != null)
		{
			xmlWriter.WriteStartElement("CONFLICTS-TO", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)ConflictsTo).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (ContainedArElementRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("CONTAINED-AR-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (GalroDorElementObjectRef item in ContainedArElementRefs)
			{
				xmlWriter.WriteStartElement("CONTAINED-AR-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ContainedFibexElementRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("CONTAINED-FIBEX-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (IFibexElementObjectRef item in ContainedFibexElementRefs)
			{
				xmlWriter.WriteStartElement("CONTAINED-FIBEX-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ContainedPackageElementRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("CONTAINED-PACKAGE-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (IUploadablePackageElementObjectRef item in ContainedPackageElementRefs)
			{
				xmlWriter.WriteStartElement("CONTAINED-PACKAGE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ContainedProcessRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("CONTAINED-PROCESS-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (IProcessObjectRef item in ContainedProcessRefs)
			{
				xmlWriter.WriteStartElement("CONTAINED-PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (DependsOn != null)
		{
			xmlWriter.WriteStartElement("DEPENDS-ON", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)DependsOn).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (DesignRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("DESIGN-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (ISoftwareClusterDesignObjectRef item in DesignRefs)
			{
				xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		// References always exist, so presence is judged by TargetPath; a null or empty path
		// writes nothing at all.
		if (DiagnosticDeploymentPropsRef != null
			&& !string.IsNullOrEmpty(DiagnosticDeploymentPropsRef.TargetPath))
		{
			xmlWriter.WriteStartElement("DIAGNOSTIC-DEPLOYMENT-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)DiagnosticDeploymentPropsRef).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (HasInstallationBehavior)
		{
			xmlWriter.WriteStartElement("INSTALLATION-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
			// Underscores in the enum member name become hyphens, so a member named A_B is written
			// as A-B. ReadElementsFromXml reverses this before parsing.
			xmlWriter.WriteString(InstallationBehavior.ToString().Replace("_", "-"));
			xmlWriter.WriteEndElement();
		}
		if (LicenseRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("LICENSE-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (IDocumentationObjectRef item in LicenseRefs)
			{
				xmlWriter.WriteStartElement("LICENSE-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ModuleInstantiationRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("MODULE-INSTANTIATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (IAdaptiveModuleInstantiationObjectRef item in ModuleInstantiationRefs)
			{
				xmlWriter.WriteStartElement("MODULE-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				item.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ReleaseNotesRef != null
			&& !string.IsNullOrEmpty(ReleaseNotesRef.TargetPath))
		{
			xmlWriter.WriteStartElement("RELEASE-NOTES-REF", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)ReleaseNotesRef).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		// The field is tested rather than the property, with the same result. An empty string is
		// non-null, so it still produces the element.
		if (_typeApproval != null)
		{
			xmlWriter.WriteStartElement("TYPE-APPROVAL", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(TypeApproval);		
			xmlWriter.WriteEndElement();
		}
		// VendorId is written as stored, including a value the setter's facet check reported.
		if (_vendorId != null)
		{
			xmlWriter.WriteStartElement("VENDOR-ID", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(VendorId);		
			xmlWriter.WriteEndElement();
		}
		if (VendorSignatureRef != null
			&& !string.IsNullOrEmpty(VendorSignatureRef.TargetPath))
		{
			xmlWriter.WriteStartElement("VENDOR-SIGNATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)VendorSignatureRef).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		// Version is the last element, matching the last block of ReadElementsFromXml.
		if (_version != null)
		{
			xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(Version);		
			xmlWriter.WriteEndElement();
		}
	}

	/// <summary> 
	/// Reads the children of the current node from xmlReader.
	/// </summary> 
	/// <param name="xmlReader">The XmlReader to read from.</param> 
	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
		// Base reads the inherited elements first. Each block below checks only the current node,
		// so every element is optional but must come in this order; a child out of order is not
		// matched by any later block.
		base.ReadElementsFromXml(xmlReader);
	
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
		{
			// CreateVariationPoint already assigns the new object, so this sets the same instance
			// again. ReadFromXml then fills it, and Read steps past it.
			this.VariationPoint = CreateVariationPoint();
			this.VariationPoint.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARTIFACT-CHECKSUMS" )
		{
			// An empty element such as ARTIFACT-CHECKSUMS written as a self-closing tag has no end
			// tag. The loop is skipped and the single Read after it moves past the element.
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				// Loops until the matching end tag. Each item element adds a new entry and reads
				// into it, the closing tag breaks out, and any other node is passed to
				// HandleUnexpectedXmlNode.
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARTIFACT-CHECKSUM" )
					{
						// AddNew appends before reading, so items keep their document order and an
						// item whose read fails stays in the collection.
						ArtifactChecksums.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ARTIFACT-CHECKSUMS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "ARTIFACT-CHECKSUMS");
					}
				}			
			}
			// Moves past the closing tag of a non-empty wrapper, or past the self-closing empty
			// one.
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARTIFACT-LOCATORS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARTIFACT-LOCATOR" )
					{
						ArtifactLocators.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ARTIFACT-LOCATORS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "ARTIFACT-LOCATORS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLAIMED-FUNCTION-GROUP-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLAIMED-FUNCTION-GROUP-REF" )
					{
						ClaimedFunctionGroupRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLAIMED-FUNCTION-GROUP-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "CLAIMED-FUNCTION-GROUP-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFLICTS-TO" )
		{
			// CreateConflictsTo assigns a fresh formula before it is filled, so any ConflictsTo
			// held before reading is replaced.
			ConflictsTo = CreateConflictsTo();
			((IXmlFormat)ConflictsTo).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-AR-ELEMENT-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-AR-ELEMENT-REF" )
					{
						ContainedArElementRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINED-AR-ELEMENT-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "CONTAINED-AR-ELEMENT-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-FIBEX-ELEMENT-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-FIBEX-ELEMENT-REF" )
					{
						ContainedFibexElementRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINED-FIBEX-ELEMENT-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "CONTAINED-FIBEX-ELEMENT-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PACKAGE-ELEMENT-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PACKAGE-ELEMENT-REF" )
					{
						ContainedPackageElementRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINED-PACKAGE-ELEMENT-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "CONTAINED-PACKAGE-ELEMENT-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PROCESS-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PROCESS-REF" )
					{
						ContainedProcessRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINED-PROCESS-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "CONTAINED-PROCESS-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPENDS-ON" )
		{
			// Same pattern as ConflictsTo; any DependsOn held before reading is replaced by the
			// new formula.
			DependsOn = CreateDependsOn();
			((IXmlFormat)DependsOn).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF" )
					{
						DesignRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DESIGN-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "DESIGN-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		// No new object is created here: the getter returns the existing reference, whose target
		// is read in place.
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DEPLOYMENT-PROPS-REF" )
		{
			((IXmlFormat)DiagnosticDeploymentPropsRef).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTALLATION-BEHAVIOR" )
		{
			// An empty INSTALLATION-BEHAVIOR element assigns nothing, so the property keeps its
			// earlier state.
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				// Checks that the reader now sits on text content before that content is read as
				// the value.
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "INSTALLATION-BEHAVIOR");
				SoftwareClusterInstallationBehaviorEnum tempInstallationBehavior;
				// Hyphens go back to underscores before parsing, the reverse of the writer. If
				// TryParseEnum fails, nothing is assigned and HasInstallationBehavior keeps its
				// earlier state.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),  out tempInstallationBehavior, this, "InstallationBehavior"))
				{
					InstallationBehavior = tempInstallationBehavior;
				}
			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LICENSE-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LICENSE-REF" )
					{
						LicenseRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LICENSE-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "LICENSE-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-INSTANTIATION-REFS" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-INSTANTIATION-REF" )
					{
						ModuleInstantiationRefs.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODULE-INSTANTIATION-REFS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "MODULE-INSTANTIATION-REFS");
					}
				}			
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELEASE-NOTES-REF" )
		{
			((IXmlFormat)ReleaseNotesRef).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-APPROVAL" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-APPROVAL");
				// ReadContentAsString reads the text and leaves the reader on the end tag, which
				// the following Read consumes.
				TypeApproval = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR-ID" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "VENDOR-ID");
				// Goes through the VendorId setter, so a value that fails the facet check is
				// reported to the validator but still kept.
				VendorId = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR-SIGNATURE-REF" )
		{
			((IXmlFormat)VendorSignatureRef).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION" )
		{
			if ( ! xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
				// Goes through the Version setter, so the strong revision label check runs on
				// read. A failing value is reported and still stored.
				Version = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
	}
	#endregion
}	
}
