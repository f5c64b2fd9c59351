namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


/// <summary>This meta-class represents a specialization of the general Implementation meta-class with
///  respect to the usage in application software.</summary>
public class SwcImplementation : AutosarIdentifiableObject, IAutosarObject, IIdentifiable, IAutosarReferrableObject, IHasVariationPoint, ISwcImplementation

{

	/// <summary>Initializes a new instance of the <see cref="SwcImplementation"></see> class.</summary>
	/// <remarks>
	/// AUTOSAR elements are usually required to have a proper <see cref="IAutosarReferrableObject.ShortName"></see>.
	/// The default constructor should only be used internally until the <see cref="IAutosarReferrableObject.ShortName"></see> was set.
	/// </remarks>
	/// <seealso cref="AutosarIdentifiableObject()"></seealso>
	/// <seealso cref="IAutosarObject.IsInitialized"></seealso>
	public SwcImplementation(): base()
	{
	}

	/// <summary>
	/// Overloaded constructor.
	/// Initializes a new instance of the <see cref="SwcImplementation"></see> class.
	/// </summary>
	/// <param name="parent">The AUTOSAR element that should become parent of this new instance.</param>
	/// <seealso cref="AutosarIdentifiableObject(IAutosarObjectBase)"></seealso>
	public SwcImplementation(IAutosarObjectBase parent): base (parent)
	{
	}

	/// <summary>
	/// Overloaded constructor.
	/// Initializes a new instance of the <see cref="SwcImplementation"></see> class.
	/// </summary>
	/// <param name="shortName">A short name that uniquely identifies this AUTOSAR element with its siblings.</param>
	/// <seealso cref="AutosarIdentifiableObject(string)"></seealso>
	public SwcImplementation(string shortName): base(shortName)
	{
	}

	#region IHasVariationPoint Members

	IVariationPoint _variationPoint;

	/// <summary>Gets or sets a variation point in Autosar elements of meta-class Implementation. The VariationPoint can be used to describe variants of Implementations to reflect genuinely different content inside the Implementation.</summary>
	public IVariationPoint VariationPoint
	{
		get
		{
			return _variationPoint;
		}
		set
		{
			_variationPoint = value;
			// A new value is attached to this element as parent. Assigning null only drops the
			// field, and the old object keeps its ParentElement.
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
	}

	#endregion

	#region IImplementation Members

	IBuildActionManifestRefConditionalCollection _buildActionManifests;

	/// <summary>Gets a list of build actions that have been performed to generate the implementation.</summary>
	public IBuildActionManifestRefConditionalCollection BuildActionManifests
	{
		get
		{
			// The collection is created on first access and never replaced, so this getter never
			// returns null. Reading it from the visitor, writer or indexer creates an empty
			// collection.
			if (_buildActionManifests == null)
			{
				_buildActionManifests = new BuildActionManifestRefConditionalCollection(this);
			}
			return _buildActionManifests;
		}
	}

	ICodeCollection _codeDescriptors;

	/// <summary>Gets a list of artifacts of meta-class CodeArtifact.</summary>
	public ICodeCollection CodeDescriptors
	{
		get
		{
			if (_codeDescriptors == null)
			{
				_codeDescriptors = new CodeCollection(this);
			}
			return _codeDescriptors;
		}
	}

	ICompilerCollection _compilers;

	/// <summary>Gets a list of compilers that have been used to generate the implementation.</summary>
	public ICompilerCollection Compilers
	{
		get
		{
			if (_compilers == null)
			{
				_compilers = new CompilerCollection(this);
			}
			return _compilers;
		}
	}

	IDependencyOnArtifactCollection _generatedArtifacts;

	/// <summary>Gets and generated artifacts that may serve for resource consumption calculation.</summary>
	public IDependencyOnArtifactCollection GeneratedArtifacts
	{
		get
		{
			if (_generatedArtifacts == null)
			{
				_generatedArtifacts = new DependencyOnArtifactCollection(this);
			}
			return _generatedArtifacts;
		}
	}

	IHwElementObjectRefCollection _hwElementRefs;

	/// <summary>Gets a list of references to hardware elements if the implementation has a tailored integration with a specific AUTOSAR post-build parameter set.</summary>
	public IHwElementObjectRefCollection HwElementRefs
	{
		get
		{
			if (_hwElementRefs == null)
			{
				_hwElementRefs = new HwElementObjectRefCollection(this);
			}
			return _hwElementRefs;
		}
	}

	ILinkerCollection _linkers;

	/// <summary>Gets a list of linkers that have been used to generate the implementation.</summary>
	public ILinkerCollection Linkers
	{
		get
		{
			if (_linkers == null)
			{
				_linkers = new LinkerCollection(this);
			}
			return _linkers;
		}
	}

	IMcSupportData _mcSupport;

	/// <summary>Gets or sets additional information per implementation for the measurement and calibration system.</summary>
	public IMcSupportData McSupport
	{
		get
		{
			return _mcSupport;
		}
		set
		{
			_mcSupport = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
	}

	ProgramminglanguageEnum _programmingLanguage;

	/// <summary>Gets or sets the programming language (e.g. C, C++ or Ada) of the source code used to generate this code artifact.</summary>
	public ProgramminglanguageEnum ProgrammingLanguage
	{
		get
		{
			if (!HasProgrammingLanguage)
			{
				// An optional value type has no null, so absence is tracked by
				// HasProgrammingLanguage and reading an absent value throws.
				throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwcImplementation.ProgrammingLanguage' failed. A value must be assigned first.");
			}
			return _programmingLanguage;
		}
		set
		{
			_programmingLanguage = value;
			// Any assignment marks the value as present. Only setting HasProgrammingLanguage to
			// false marks it absent again.
			HasProgrammingLanguage = true;
		}
	}

	bool _hasProgrammingLanguage;

	/// <summary>Checks the existence of the ProgrammingLanguage property value.</summary>
	public bool HasProgrammingLanguage
	{
		get
		{
			return _hasProgrammingLanguage;
		}
		set
		{
			_hasProgrammingLanguage = value;
		}
	}

	IDependencyOnArtifactCollection _requiredArtifacts;

	/// <summary>Gets and required artifacts that contribute to the resource consumption calculation.</summary>
	public IDependencyOnArtifactCollection RequiredArtifacts
	{
		get
		{
			if (_requiredArtifacts == null)
			{
				_requiredArtifacts = new DependencyOnArtifactCollection(this);
			}
			return _requiredArtifacts;
		}
	}

	IDependencyOnArtifactCollection _requiredGeneratorTools;

	/// <summary>Gets and required generator tools.</summary>
	public IDependencyOnArtifactCollection RequiredGeneratorTools
	{
		get
		{
			if (_requiredGeneratorTools == null)
			{
				_requiredGeneratorTools = new DependencyOnArtifactCollection(this);
			}
			return _requiredGeneratorTools;
		}
	}

	IResourceConsumption _resourceConsumption;

	/// <summary>Gets or sets resource consumption that are not caused by code or variables.</summary>
	public IResourceConsumption ResourceConsumption
	{
		get
		{
			return _resourceConsumption;
		}
		set
		{
			_resourceConsumption = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
	}

	string _swVersion;

	/// <summary>Gets or sets a revision of this code artifact.</summary>
	public string SwVersion
	{
		get
		{
			return _swVersion;
		}
		set
		{
			// The check does not reject anything. A failing value is reported to the validator as
			// a pattern violation and still stored.
			if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
			{
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SwVersion", value, null));
			}
			_swVersion = value;
		}
	}

	ISwcBswMappingObjectRef _swcBswMappingRef;

	/// <summary>Gets and weak reference to a configured SWC-BSW Mapping.</summary>
	public ISwcBswMappingObjectRef SwcBswMappingRef
	{
		get
		{
			if (_swcBswMappingRef == null)
			{
				// The reference object is created with this element as owner on first access. The
				// SetPropertyValue path cannot replace it.
				_swcBswMappingRef = new SwcBswMappingObjectRef(this);
			}
			return _swcBswMappingRef;
		}
	}

	string _usedCodeGenerator;

	/// <summary>Gets or sets the used (SW) component code generator.</summary>
	public string UsedCodeGenerator
	{
		get
		{
			return _usedCodeGenerator;
		}
		set
		{
			_usedCodeGenerator = value;
		}
	}

	string _vendorId;

	/// <summary>Gets or sets this specifies the vendorApiInfix of a SW-C implementation that is relevant for SW-C compositions with inter ECU communication.</summary>
	public string VendorId
	{
		get
		{
			return _vendorId;
		}
		set
		{
			// VendorId is held as a string but checked against the positive-integer facets. A
			// failure is reported and the value kept.
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
			{
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "VendorId", value, null));
			}
			_vendorId = value;
		}
	}

	#endregion

	ISwcInternalBehaviorObjectRef _behaviorRef;

	/// <summary>Reference to SWC internal behavior that realizes the implementation (read-only)</summary>
	public ISwcInternalBehaviorObjectRef BehaviorRef
	{
		get
		{
			if (_behaviorRef == null)
			{
				// Created on first access like the other references, so BehaviorRef is never null.
				_behaviorRef = new SwcInternalBehaviorObjectRef(this); 
			}
			return _behaviorRef;
		}
	}

	IPerInstanceMemorySizeCollection _perInstanceMemorySizes;

	/// <summary>This is a local memory block to be allocated by the RTE for this particular SW-C implementation. According to the instance concept of AUTOSAR, symbols can be instantiated several times, thus all per instance memories of such symbols are also allocated by the RTE several times.</summary>
	public IPerInstanceMemorySizeCollection PerInstanceMemorySizes
	{
		get
		{
			if (_perInstanceMemorySizes == null)
			{
				_perInstanceMemorySizes = new PerInstanceMemorySizeCollection(this);
			}
			return _perInstanceMemorySizes;
		}
	}

	string _requiredRteVendor;

	/// <summary>Contains the name of the vendor of the RTE, which is required for this SW-C implementation. The name shall be given as string and shall have the same content as vendorId from BswImplementation.
	/// Furthermore the required RTE vendor is given by the content. If the content is "autosar-generic-rte" or the attribute doesn't exist, the content of the attribute is unknown. If the content is not empty, the content of the attribute denote either the vendor of the RTE or the code generator. The value of the attribute shall be an element of Operating Systems Vendor Name attribute of platform modeling. But it is usually impossible that tools have had knowledge in advance of future RTE vendors and can manage exhaustive list of such symbols. in this case tools shall use string type that means operating system vendor names are to be added only when necessary(when this description is constructed, OSEK, Autosar are supposed to be element of the type). The content of the attribute doesn't only concern the use of ports or RTE macros, but compilers also behave with consideration to this attribute (e.g. passing of arguments).</summary>
	public string RequiredRteVendor
	{
		get
		{
			return _requiredRteVendor;
		}
		set
		{
			_requiredRteVendor = value;
		}
	}

	/// <summary>Gets the child object with the given <paramref name="shortName"></paramref>.
	/// If no valid child object exists or the given short name is invalid, null is retured.
	///</summary>
	public override IAutosarReferrableObject this[string shortName]
	{
		get
		{
			// Collections are searched in this fixed order and the first match wins. A short name
			// used in two collections resolves to the earlier one.
			torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject autosarObject = CodeDescriptors[shortName];
			if (autosarObject != null)
				return autosarObject;

			autosarObject = Compilers[shortName];
			if (autosarObject != null)
				return autosarObject;

			autosarObject = GeneratedArtifacts[shortName];
			if (autosarObject != null)
				return autosarObject;

			autosarObject = Linkers[shortName];
			if (autosarObject != null)
				return autosarObject;

			autosarObject = RequiredArtifacts[shortName];
			if (autosarObject != null)
				return autosarObject;

			autosarObject = RequiredGeneratorTools[shortName];
			if (autosarObject != null)
				return autosarObject;

			// Only the ResourceConsumption object's own short name is compared. Objects inside it
			// are not searched from here.
			if (ResourceConsumption != null
				&& shortName == ResourceConsumption.ShortName)
				return ResourceConsumption;

			// Optional single children are consulted only when present. Collections are always
			// searched, since their getters create them on demand.
			if (Desc != null)
			{
				autosarObject = Desc[shortName];
				if (autosarObject != null)
					return autosarObject;
			}

			if (AdminData != null)
			{
				autosarObject = AdminData[shortName];
				if (autosarObject != null)
					return autosarObject;
			}

			if (Introduction != null)
			{
				autosarObject = Introduction[shortName];
				if (autosarObject != null)
					return autosarObject;
			}

			autosarObject = Annotations[shortName];
			if (autosarObject != null)
				return autosarObject;

			if (VariationPoint != null)
			{
				autosarObject = VariationPoint[shortName];
				if (autosarObject != null)
					return autosarObject;
			}

			autosarObject = BuildActionManifests[shortName];
			if (autosarObject != null)
				return autosarObject;
			
			if (McSupport != null)
			{
				autosarObject = McSupport[shortName];
				if (autosarObject != null)
					return autosarObject;
			}
			
			autosarObject = PerInstanceMemorySizes[shortName];
			if (autosarObject != null)
				return autosarObject;
			// Null is returned when no child in any group carries the name.
			return null;
		}
	}

	#region Create Methods
	/// <summary>Creates new instance of VariationPoint and returns it.</summary>
	/// <returns>The newly created instance of VariationPoint.</returns>
	public IVariationPoint CreateVariationPoint()
	{
		// Any existing variation point is replaced, and the new one gets this element as parent
		// through the setter.
		VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		return VariationPoint;
	}

	/// <summary>Creates new instance of McSupportData and returns it.</summary>
	/// <returns>The newly created instance of McSupportData.</returns>
	public IMcSupportData CreateMcSupport()
	{
		McSupport = V4xxMain.Factory.CreateMcSupportData();
		return McSupport;
	}

	/// <summary>Creates new instance of ResourceConsumption and returns it.</summary>
	/// <param name="shortName">Optional parameter for the short name that is to be assigned to the new object. Defaults to null.</param>
	/// <returns>The newly created instance of ResourceConsumption.</returns>
	public IResourceConsumption CreateResourceConsumption(string shortName = null)
	{
		// A null short name is passed on as given to the factory.
		ResourceConsumption = V4xxMain.Factory.CreateResourceConsumption(shortName);
		return ResourceConsumption;
	}

	#endregion

	#region Visitor support
	/// <summary>Accepts a Visitor that implements the Visitor design pattern.</summary>
	/// <param name="visitor">The Visitor instance.</param>
	/// <param name="role">The role this instance plays in its parent context.</param>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		// Deleted objects and everything below them are left out of the walk.
		if (this.IsDeleted)
			return;
		// The element is visited before its children, at the caller's current level.
		visitor.Visit(this, role); // perform self first
		// Children are visited one level deeper. For example, with CurrentLevel 0 and MaxLevel 1,
		// this element is visited at 0 and its children at 1. The grandchildren are then at 2 and
		// are not visited.
		visitor.CurrentLevel++;
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (Annotations.Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (BuildActionManifests.Count > 0)
			{
				((IAutosarObjectBase)BuildActionManifests).AcceptVisitor(visitor, "BuildActionManifests"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (CodeDescriptors.Count > 0)
			{
				((IAutosarObjectBase)CodeDescriptors).AcceptVisitor(visitor, "CodeDescriptors"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (Compilers.Count > 0)
			{
				((IAutosarObjectBase)Compilers).AcceptVisitor(visitor, "Compilers"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (GeneratedArtifacts.Count > 0)
			{
				((IAutosarObjectBase)GeneratedArtifacts).AcceptVisitor(visitor, "GeneratedArtifacts"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (HwElementRefs.Count > 0)
			{
				((IAutosarObjectBase)HwElementRefs).AcceptVisitor(visitor, "HwElementRefs"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (Linkers.Count > 0)
			{
				((IAutosarObjectBase)Linkers).AcceptVisitor(visitor, "Linkers"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (McSupport != null)
			{
				((IAutosarObjectBase)McSupport).AcceptVisitor(visitor, "McSupport"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (RequiredArtifacts.Count > 0)
			{
				((IAutosarObjectBase)RequiredArtifacts).AcceptVisitor(visitor, "RequiredArtifacts"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (RequiredGeneratorTools.Count > 0)
			{
				((IAutosarObjectBase)RequiredGeneratorTools).AcceptVisitor(visitor, "RequiredGeneratorTools"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (ResourceConsumption != null)
			{
				((IAutosarObjectBase)ResourceConsumption).AcceptVisitor(visitor, "ResourceConsumption"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			// The lazy getter never returns null here, so the reference is always offered to the
			// visitor, even without a target.
			if (SwcBswMappingRef != null)
			{
				((IAutosarObjectBase)SwcBswMappingRef).AcceptVisitor(visitor, "SwcBswMappingRef"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (BehaviorRef != null)
			{
				((IAutosarObjectBase)BehaviorRef).AcceptVisitor(visitor, "BehaviorRef"); // call all parts next
			}
		}
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		{
			if (PerInstanceMemorySizes.Count > 0)
			{
				((IAutosarObjectBase)PerInstanceMemorySizes).AcceptVisitor(visitor, "PerInstanceMemorySizes"); // call all parts next
			}
		}
		// This restores the level raised above. Every exit path from this method must pass here so
		// the caller's depth stays balanced.
		visitor.CurrentLevel--;
	}
	#endregion

	#region Type descriptor support
	static ITypeDescriptor _typeDescriptor;

	/// <summary>Gets the ITypeDescriptor instance for this type.</summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// The descriptor is built once on first access and shared by all instances.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(SwcImplementation));
				_typeDescriptor.XsdName = "SWC-IMPLEMENTATION";
				_typeDescriptor.QualifiedName = "SwcImplementation";
				_typeDescriptor.Description = @"This meta-class represents a specialization of the general Implementation meta-class with respect to the usage in application software.";
				_typeDescriptor.RecommendedPackage = "SwcImplementations";

				// Inherited property descriptors come from the base descriptor. Only the
				// Implementation and SwcImplementation properties are listed here.
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus =  @"valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcImplementationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				// Property descriptors are taken from the interface helpers that declare them, so
				// the names must match those helpers' entries.
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["BuildActionManifests"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["CodeDescriptors"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["Compilers"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["GeneratedArtifacts"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["HwElementRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["Linkers"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["McSupport"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["ProgrammingLanguage"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["RequiredArtifacts"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["RequiredGeneratorTools"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["ResourceConsumption"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["SwVersion"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["SwcBswMappingRef"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["UsedCodeGenerator"]);
				_typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["VendorId"]);
				_typeDescriptor.PropertyDescriptors.Add(ISwcImplementationHelper.TypeDescriptor.PropertyDescriptors["BehaviorRef"]);
				_typeDescriptor.PropertyDescriptors.Add(ISwcImplementationHelper.TypeDescriptor.PropertyDescriptors["PerInstanceMemorySizes"]);
				_typeDescriptor.PropertyDescriptors.Add(ISwcImplementationHelper.TypeDescriptor.PropertyDescriptors["RequiredRteVendor"]);
			}
			return _typeDescriptor;
		}
	}

	/// <summary>Gets the ITypeDescriptor instance for this type.</summary>
	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	}
	#endregion

	#region Get/Set methods
	/// <summary>Gets the property with the given name.</summary>
	/// <param name="propertyName">The name of the property.</param>
	/// <param name="found">Indicates whether the given property name was found.</param>
	/// <returns>The read property value.</returns>
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		// Base-class properties are resolved first. A name the base knows is never looked up
		// below.
		object val = base.GetPropertyValue(propertyName, ref found);
		if (found)
			return val;
		if (propertyName == "VariationPoint")
		{
			found = true;
			return VariationPoint;
		}
		if (propertyName == "BuildActionManifests")
		{
			found = true;
			return BuildActionManifests;
		}
		if (propertyName == "CodeDescriptors")
		{
			found = true;
			return CodeDescriptors;
		}
		if (propertyName == "Compilers")
		{
			found = true;
			return Compilers;
		}
		if (propertyName == "GeneratedArtifacts")
		{
			found = true;
			return GeneratedArtifacts;
		}
		if (propertyName == "HwElementRefs")
		{
			found = true;
			return HwElementRefs;
		}
		if (propertyName == "Linkers")
		{
			found = true;
			return Linkers;
		}
		if (propertyName == "McSupport")
		{
			found = true;
			return McSupport;
		}
		// An unset ProgrammingLanguage yields null with found set to true, instead of the
		// exception the getter would throw.
		if (propertyName == "ProgrammingLanguage")
		{
			found = true;
			if (HasProgrammingLanguage)
			{
				return ProgrammingLanguage;
			}
			return null;
		}
		if (propertyName == "RequiredArtifacts")
		{
			found = true;
			return RequiredArtifacts;
		}
		if (propertyName == "RequiredGeneratorTools")
		{
			found = true;
			return RequiredGeneratorTools;
		}
		if (propertyName == "ResourceConsumption")
		{
			found = true;
			return ResourceConsumption;
		}
		if (propertyName == "SwVersion")
		{
			found = true;
			return SwVersion;
		}
		if (propertyName == "SwcBswMappingRef")
		{
			found = true;
			return SwcBswMappingRef;
		}
		if (propertyName == "UsedCodeGenerator")
		{
			found = true;
			return UsedCodeGenerator;
		}
		if (propertyName == "VendorId")
		{
			found = true;
			return VendorId;
		}
		if (propertyName == "BehaviorRef")
		{
			found = true;
			return BehaviorRef;
		}
		if (propertyName == "PerInstanceMemorySizes")
		{
			found = true;
			return PerInstanceMemorySizes;
		}
		if (propertyName == "RequiredRteVendor")
		{
			found = true;
			return RequiredRteVendor;
		}
		// found is false only when neither the base nor this class knows the name.
		found = false;
		return null;
	}

	/// <summary>Sets the property with the given name to a value.</summary>
	/// <param name="propertyName">The name of the property.</param>
	/// <param name="value">The value to be set as property value.</param>
	/// <returns>True if the property value was changed, false otherwise.</returns>
	public override bool SetPropertyValue(string propertyName, object value)
	{
		// The base handles inherited properties first. A true result there ends the call.
		if (base.SetPropertyValue(propertyName, value))
			return true;
		if (propertyName == "VariationPoint")
		{
			VariationPoint = value as IVariationPoint;
			return true;
		}
		if (propertyName == "BuildActionManifests")
		{
			// The collection is cleared first, so the given sequence replaces its content rather
			// than adding to it.
			BuildActionManifests.Clear();
			foreach (IBuildActionManifestRefConditional element in value as IEnumerable<IBuildActionManifestRefConditional>)
			{
				BuildActionManifests.Add(element);
			}
			return true;
		}
		if (propertyName == "CodeDescriptors")
		{
			CodeDescriptors.Clear();
			foreach (ICode element in value as IEnumerable<ICode>)
			{
				CodeDescriptors.Add(element);
			}
			return true;
		}
		if (propertyName == "Compilers")
		{
			Compilers.Clear();
			foreach (ICompiler element in value as IEnumerable<ICompiler>)
			{
				Compilers.Add(element);
			}
			return true;
		}
		if (propertyName == "GeneratedArtifacts")
		{
			GeneratedArtifacts.Clear();
			foreach (IDependencyOnArtifact element in value as IEnumerable<IDependencyOnArtifact>)
			{
				GeneratedArtifacts.Add(element);
			}
			return true;
		}
		if (propertyName == "HwElementRefs")
		{
			HwElementRefs.Clear();
			foreach (IHwElementObjectRef element in value as IEnumerable<IHwElementObjectRef>)
			{
				HwElementRefs.Add(element);
			}
			return true;
		}
		if (propertyName == "Linkers")
		{
			Linkers.Clear();
			foreach (ILinker element in value as IEnumerable<ILinker>)
			{
				Linkers.Add(element);
			}
			return true;
		}
		if (propertyName == "McSupport")
		{
			McSupport = value as IMcSupportData;
			return true;
		}
		if (propertyName == "ProgrammingLanguage")
		{
			// Null marks the property as unset. The stored enum value is left as it was but is no
			// longer reported.
			if (value == null)
			{
				HasProgrammingLanguage = false;
				return true;
			}
			// This is an unboxing cast, so the value must be a boxed ProgramminglanguageEnum. Any
			// other type raises InvalidCastException.
			ProgrammingLanguage = (ProgramminglanguageEnum)value;
			return true;
		}
		if (propertyName == "RequiredArtifacts")
		{
			RequiredArtifacts.Clear();
			foreach (IDependencyOnArtifact element in value as IEnumerable<IDependencyOnArtifact>)
			{
				RequiredArtifacts.Add(element);
			}
			return true;
		}
		if (propertyName == "RequiredGeneratorTools")
		{
			RequiredGeneratorTools.Clear();
			foreach (IDependencyOnArtifact element in value as IEnumerable<IDependencyOnArtifact>)
			{
				RequiredGeneratorTools.Add(element);
			}
			return true;
		}
		if (propertyName == "ResourceConsumption")
		{
			ResourceConsumption = value as IResourceConsumption;
			return true;
		}
		if (propertyName == "SwVersion")
		{
			SwVersion = value as string;
			return true;
		}
		if (propertyName == "SwcBswMappingRef")
		{
			// Object references are changed through their own TargetPath and cannot be replaced
			// through this method.
			throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcImplementation.SwcBswMappingRef' is readonly.");
		}
		if (propertyName == "UsedCodeGenerator")
		{
			UsedCodeGenerator = value as string;
			return true;
		}
		if (propertyName == "VendorId")
		{
			VendorId = value as string;
			return true;
		}
		if (propertyName == "BehaviorRef")
		{
			// Like SwcBswMappingRef, this reference object is fixed and cannot be replaced here.
			throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcImplementation.BehaviorRef' is readonly.");
		}
		if (propertyName == "PerInstanceMemorySizes")
		{
			PerInstanceMemorySizes.Clear();
			foreach (IPerInstanceMemorySize element in value as IEnumerable<IPerInstanceMemorySize>)
			{
				PerInstanceMemorySizes.Add(element);
			}
			return true;
		}

		if (propertyName == "RequiredRteVendor")
		{
			RequiredRteVendor = value as string;
			return true;
		}
		// False tells the caller the name belongs to no property of this class or its bases.
		return false;
	}
	#endregion

	#region Delete Child methods
	/// <summary>Deletes the given <paramref name="objectToBeDeleted"></paramref> object or
	/// a first class child of this instance with the role name <paramref name="objectToBeDeleted"></paramref>.
	/// </summary>
	/// <param name="objectToBeDeleted">The instance or role name of the object to be deleted.</param>
	/// <seealso cref="IAutosarObjectBase.DeleteChild(IAutosarObjectBase)">DeleteChild(IAutosarObjectBase)</seealso>
	/// <seealso cref="IAutosarObjectBase.DeleteChild(string)"></seealso>
	public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	{
		// The object's own children are deleted first and the object is flagged as deleted before
		// it is detached from this parent.
		if (objectToBeDeleted != null)
		{
			objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
			objectToBeDeleted.IsDeleted = true;
		}
		// A null argument deletes every child: each branch below runs for it, and only the last one returns.
		if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
		{
			ShortNameFragments.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		// Single children are matched by reference identity, not by equality.
		if (objectToBeDeleted == null || object.ReferenceEquals(LongName, objectToBeDeleted))
		{
			LongName = null;
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || object.ReferenceEquals(Desc, objectToBeDeleted))
		{
			Desc = null;
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || object.ReferenceEquals(AdminData, objectToBeDeleted))
		{
			AdminData = null;
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || object.ReferenceEquals(Introduction, objectToBeDeleted))
		{
			Introduction = null;
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
		{
			Annotations.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || object.ReferenceEquals(VariationPoint, objectToBeDeleted))
		{
			VariationPoint = null;
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || BuildActionManifests.Contains(objectToBeDeleted as IBuildActionManifestRefConditional))
		{
			BuildActionManifests.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || CodeDescriptors.Contains(objectToBeDeleted as ICode))
		{
			CodeDescriptors.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || Compilers.Contains(objectToBeDeleted as ICompiler))
		{
			Compilers.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || GeneratedArtifacts.Contains(objectToBeDeleted as IDependencyOnArtifact))
		{
			GeneratedArtifacts.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || Linkers.Contains(objectToBeDeleted as ILinker))
		{
			Linkers.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || object.ReferenceEquals(McSupport, objectToBeDeleted))
		{
			McSupport = null;
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || RequiredArtifacts.Contains(objectToBeDeleted as IDependencyOnArtifact))
		{
			RequiredArtifacts.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || RequiredGeneratorTools.Contains(objectToBeDeleted as IDependencyOnArtifact))
		{
			RequiredGeneratorTools.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || object.ReferenceEquals(ResourceConsumption, objectToBeDeleted))
		{
			ResourceConsumption = null;
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || HwElementRefs.Contains(objectToBeDeleted as IHwElementObjectRef))
		{
			HwElementRefs.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		}
		if (objectToBeDeleted == null || PerInstanceMemorySizes.Contains(objectToBeDeleted as IPerInstanceMemorySize))
		{
			PerInstanceMemorySizes.DeleteChild(objectToBeDeleted);
			return;
		}
		// This is reached when the object is in none of the groups above.
		throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	}
	#endregion

	#region Xml Serialization

	/// <summary>Writes the AUTOSAR V4.x.0 Xml representation of this element's child elements into the given stream.</summary>
	/// <param name="xmlWriter">The xmlWriter to be used.</param>
	/// <exception cref="System.ArgumentNullException">The xmlWriter must not be null.</exception>
	/// <exception cref="System.IO.IOException">An error occured when accessing the file.</exception>
	public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
		// The base writes the inherited elements first. The elements below follow in the same
		// order ReadElementsFromXml expects them.
		base.WriteElementsAsXml(xmlWriter);
		if (VariationPoint != null)
		{
			xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (BuildActionManifests.Count > 0)
		{
			xmlWriter.WriteStartElement("BUILD-ACTION-MANIFESTS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var buildActionManifest in BuildActionManifests)
			{
				// The cast needs the concrete class. A collection member of another type
				// implementing the interface raises InvalidCastException here.
				var buildActionManifestTyped = (BuildActionManifestRefConditional)buildActionManifest;
				xmlWriter.WriteStartElement("BUILD-ACTION-MANIFEST-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
				buildActionManifestTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (CodeDescriptors.Count > 0)
		{
			xmlWriter.WriteStartElement("CODE-DESCRIPTORS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var code in CodeDescriptors)
			{
				var codeTyped = (Code)code;
				xmlWriter.WriteStartElement("CODE", XmlFormatHelpers.ArNamespaceUrl);
				codeTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (Compilers.Count > 0)
		{
			xmlWriter.WriteStartElement("COMPILERS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var compiler in Compilers)
			{
				var compilerTyped = (Compiler)compiler;
				xmlWriter.WriteStartElement("COMPILER", XmlFormatHelpers.ArNamespaceUrl);
				compilerTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (GeneratedArtifacts.Count > 0)
		{
			xmlWriter.WriteStartElement("GENERATED-ARTIFACTS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var dependencyOnArtifact in GeneratedArtifacts)
			{
				var dependencyOnArtifactTyped = (DependencyOnArtifact)dependencyOnArtifact;
				xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.ArNamespaceUrl);
				dependencyOnArtifactTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (HwElementRefs.Count > 0)
		{
			xmlWriter.WriteStartElement("HW-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var hwElementRef in HwElementRefs)
			{
				xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)hwElementRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (Linkers.Count > 0)
		{
			xmlWriter.WriteStartElement("LINKERS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var linker in Linkers)
			{
				var linkerTyped = (Linker)linker;
				xmlWriter.WriteStartElement("LINKER", XmlFormatHelpers.ArNamespaceUrl);
				linkerTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (McSupport != null)
		{
			xmlWriter.WriteStartElement("MC-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)McSupport).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		// The ProgrammingLanguage getter throws while no value is set, so the flag must be tested
		// before reading it.
		if (this.HasProgrammingLanguage)
		{
			xmlWriter.WriteStartElement("PROGRAMMING-LANGUAGE", XmlFormatHelpers.ArNamespaceUrl);
			// ToString writes the enum member name. The reader parses that same text back with
			// TryParseEnum.
			xmlWriter.WriteString(ProgrammingLanguage.ToString());
			xmlWriter.WriteEndElement();

		}
		if (RequiredArtifacts.Count > 0)
		{
			xmlWriter.WriteStartElement("REQUIRED-ARTIFACTS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var dependencyOnArtifact in RequiredArtifacts)
			{
				var dependencyOnArtifactTyped = (DependencyOnArtifact)dependencyOnArtifact;
				xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.ArNamespaceUrl);
				dependencyOnArtifactTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (RequiredGeneratorTools.Count > 0)
		{
			xmlWriter.WriteStartElement("REQUIRED-GENERATOR-TOOLS", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var dependencyOnArtifact in RequiredGeneratorTools)
			{
				var dependencyOnArtifactTyped = (DependencyOnArtifact)dependencyOnArtifact;
				xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.ArNamespaceUrl);
				dependencyOnArtifactTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (ResourceConsumption != null)
		{
			xmlWriter.WriteStartElement("RESOURCE-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)ResourceConsumption).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		// Only null leaves the element out. An empty string is still written as an empty
		// SW-VERSION element.
		if (_swVersion != null)
		{
			xmlWriter.WriteStartElement("SW-VERSION", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(SwVersion);
			xmlWriter.WriteEndElement();

		}
		// The getter creates the reference on demand, so whether it is written depends on
		// TargetPath being non-empty. A reference with no target produces no element.
		if (SwcBswMappingRef != null && (!string.IsNullOrEmpty(SwcBswMappingRef.TargetPath)))
		{
			xmlWriter.WriteStartElement("SWC-BSW-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)SwcBswMappingRef).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (_usedCodeGenerator != null)
		{
			xmlWriter.WriteStartElement("USED-CODE-GENERATOR", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(UsedCodeGenerator);
			xmlWriter.WriteEndElement();

		}
		if (_vendorId != null)
		{
			xmlWriter.WriteStartElement("VENDOR-ID", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(VendorId);
			xmlWriter.WriteEndElement();

		}
		// Written only when a target path is set, as for SwcBswMappingRef.
		if (BehaviorRef != null && (!string.IsNullOrEmpty(BehaviorRef.TargetPath)))
		{
			xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)BehaviorRef).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (PerInstanceMemorySizes.Count > 0)
		{
			xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY-SIZES", XmlFormatHelpers.ArNamespaceUrl);
			foreach (var perInstanceMemorySize in PerInstanceMemorySizes)
			{
				var perInstanceMemorySizeTyped = (PerInstanceMemorySize)perInstanceMemorySize;
				xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				perInstanceMemorySizeTyped.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (_requiredRteVendor != null)
		{
			xmlWriter.WriteStartElement("REQUIRED-RTE-VENDOR", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(RequiredRteVendor);
			xmlWriter.WriteEndElement();

		}
	}

	/// <summary>Reads the AUTOSAR V4.x.0 Xml representation of this element's child elements from the
	/// given stream into this AUTOSAR element.
	/// The expected formatting is defined by the AUTOSAR V4.x.0 Xml schema available from autosar.org Xml format group.</summary>
	/// <remarks>Implements IXmlFormat.</remarks>
	/// <param name="xmlReader">The xmlReader to from which the V4.x.0 XML content is to be read.</param>
	/// <exception cref="AutosarException">Incorrect XML content</exception>
	/// <exception cref="System.ArgumentNullException">The xmlReader must not be null.</exception>
	/// <exception cref="System.IO.IOException">An error occured when accessing the file.</exception>
	/// <exception cref="System.ArgumentException">The XML stream does not comply with the AUTOSAR V4.x.0 Xml schema definition.</exception>
	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
		base.ReadElementsFromXml(xmlReader);
		// Children are read in one fixed sequence. Each block consumes its element only if the
		// reader is on it, so a missing element is skipped. An element that appears earlier than
		// its slot is not picked up by any later block. The order here must match
		// WriteElementsAsXml.
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
		{
			this.VariationPoint = CreateVariationPoint();
			((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
			// ReadFromXml leaves the reader on the child's last node. This Read moves to the next
			// sibling so the following check sees it.
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BUILD-ACTION-MANIFESTS"))
		{
			// A self-closing element has no content and no end tag, so the loop is skipped. The
			// Read after the block then steps past the element itself.
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				// The loop ends only on this collection's own end tag. Every branch inside must
				// move the reader forward, or the loop never ends.
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BUILD-ACTION-MANIFESTS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BUILD-ACTION-MANIFEST-REF-CONDITIONAL"))
					{
						// AddNew creates the element and adds it to the collection before its
						// content is read.
						BuildActionManifestRefConditional BUILD_ACTION_MANIFEST_REF_CONDITIONAL = (BuildActionManifestRefConditional)BuildActionManifests.AddNew();
						((IXmlFormat)BUILD_ACTION_MANIFEST_REF_CONDITIONAL).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						// Nodes other than the expected child go to the shared handler with the
						// collection's tag name. The loop relies on that handler to move the
						// reader past them.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BUILD-ACTION-MANIFESTS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CODE-DESCRIPTORS"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CODE-DESCRIPTORS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CODE"))
					{
						Code CODE = (Code)CodeDescriptors.AddNew();
						((IXmlFormat)CODE).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CODE-DESCRIPTORS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPILERS"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COMPILERS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPILER"))
					{
						Compiler COMPILER = (Compiler)Compilers.AddNew();
						((IXmlFormat)COMPILER).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPILERS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "GENERATED-ARTIFACTS"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "GENERATED-ARTIFACTS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT"))
					{
						DependencyOnArtifact DEPENDENCY_ON_ARTIFACT = (DependencyOnArtifact)GeneratedArtifacts.AddNew();
						((IXmlFormat)DEPENDENCY_ON_ARTIFACT).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GENERATED-ARTIFACTS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REFS"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "HW-ELEMENT-REFS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REF"))
					{
						IHwElementObjectRef HW_ELEMENT_REF = (IHwElementObjectRef)HwElementRefs.AddNew();
						((IXmlFormat)HW_ELEMENT_REF).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-ELEMENT-REFS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LINKERS"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LINKERS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LINKER"))
					{
						Linker LINKER = (Linker)Linkers.AddNew();
						((IXmlFormat)LINKER).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LINKERS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MC-SUPPORT"))
		{
			this.McSupport = CreateMcSupport();
			((IXmlFormat)McSupport).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROGRAMMING-LANGUAGE"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				// The reader must be on the text node before ReadContentAsString. The check
				// reports other content against this element's tag.
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROGRAMMING-LANGUAGE");
				ProgramminglanguageEnum programmingLanguage;
				// The value is assigned only when the text parses as a member of the enum. On
				// failure HasProgrammingLanguage keeps whatever state it had before.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out programmingLanguage, this, "ProgrammingLanguage"))
				{
					ProgrammingLanguage = programmingLanguage;
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRED-ARTIFACTS"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "REQUIRED-ARTIFACTS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT"))
					{
						DependencyOnArtifact DEPENDENCY_ON_ARTIFACT = (DependencyOnArtifact)RequiredArtifacts.AddNew();
						((IXmlFormat)DEPENDENCY_ON_ARTIFACT).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-ARTIFACTS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRED-GENERATOR-TOOLS"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "REQUIRED-GENERATOR-TOOLS")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT"))
					{
						DependencyOnArtifact DEPENDENCY_ON_ARTIFACT = (DependencyOnArtifact)RequiredGeneratorTools.AddNew();
						((IXmlFormat)DEPENDENCY_ON_ARTIFACT).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-GENERATOR-TOOLS");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESOURCE-CONSUMPTION"))
		{
			this.ResourceConsumption = CreateResourceConsumption();
			((IXmlFormat)ResourceConsumption).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-VERSION"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-VERSION");
				// This goes through the property setter, so a version that fails the
				// revision-label check is reported to the validator and still stored.
				SwVersion = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		// The lazy getter always supplies a reference object, so the XML is read straight into it
		// without creating one first.
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-BSW-MAPPING-REF"))
		{
			((IXmlFormat)SwcBswMappingRef).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "USED-CODE-GENERATOR"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "USED-CODE-GENERATOR");
				UsedCodeGenerator = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VENDOR-ID"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "VENDOR-ID");
				// Assigning through the setter applies the positive-integer check. A failing value
				// is reported but kept.
				VendorId = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BEHAVIOR-REF"))
		{
			((IXmlFormat)BehaviorRef).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PER-INSTANCE-MEMORY-SIZES"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PER-INSTANCE-MEMORY-SIZES")))
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PER-INSTANCE-MEMORY-SIZE"))
					{
						PerInstanceMemorySize PER_INSTANCE_MEMORY_SIZE = (PerInstanceMemorySize)PerInstanceMemorySizes.AddNew();
						((IXmlFormat)PER_INSTANCE_MEMORY_SIZE).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PER-INSTANCE-MEMORY-SIZES");
					}
				}
			}
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRED-RTE-VENDOR"))
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRED-RTE-VENDOR");
				RequiredRteVendor = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
	}
	#endregion
}
