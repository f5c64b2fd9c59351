/*
 * Builds and caches one shared metadata object that describes the IImplementation interface: its
 * names, description and life-cycle status, the interface descriptors it realizes, and one
 * property descriptor for each of its fifteen members. The first read of TypeDescriptor builds the
 * object. Once the static field is set, reads return that same instance without rebuilding it.
 * Building reads the TypeDescriptor of every referenced helper, so those descriptors are built on
 * their first use too. The field is assigned before any parent or property is added, so a getter
 * reached again during construction, including this one, receives the partly filled descriptor
 * instead of starting over.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Has no instance state; its only member is the static descriptor cache and the getter that
    /// fills it.
    /// </summary>
    public class IImplementationHelper
	{
		#region Type Descriptor Objects
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it holds the one descriptor
		/// handed to every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{		
				// construct the object within the getter if it has not been created already
				if (_typeDescriptor == null)
				{
					// create the interface descriptor object
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImplementation));
					// XsdName keeps the interface name with its leading I, while QualifiedName
					// drops it, e.g. IImplementation versus Implementation.
					_typeDescriptor.XsdName = @"IImplementation";
					_typeDescriptor.QualifiedName = @"Implementation";
					_typeDescriptor.Description = @"Description of an implementation a single software component or module.";
					// Marks the object as an interface descriptor rather than one for a concrete
					// class.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					// add semantic parent interface descriptor
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					//create property descriptors
					IPropertyDescriptor pd;
					
					// BuildActionManifests
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"BuildActionManifests";
					// Each property carries three names: Name in Pascal case, XsdName in upper
					// case with hyphens, and QualifiedName as Implementation.member, where member
					// is singular, e.g. BuildActionManifests, BUILD-ACTION-MANIFESTS and
					// Implementation.buildActionManifest.
					pd.XsdName = @"BUILD-ACTION-MANIFESTS";
					pd.QualifiedName = @"Implementation.buildActionManifest";
					pd.Description = @"A manifest specifying the intended build actions for the software delivered with this implementation. This property was modified due to atpVariation (DirectedAssociationPattern).";
					// The entries of this list are described by the conditional reference
					// descriptor, not by a descriptor of the manifest itself.
					pd.TypeDescriptors.Add(IBuildActionManifestRefConditionalHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					// A lower bound of 0 with int.MaxValue as the upper bound marks an optional,
					// unbounded list; an upper bound of 1, used further down, marks a single
					// optional value.
					pd.UpperMultiplicity = int.MaxValue;
					pd.IsSplitable = true;
					// The split key is a comma-separated list of two property paths, the second
					// reaching into the variation point's short label.
					pd.Splitkey = @"buildActionManifest.buildActionManifest, buildActionManifest.variationPoint.shortLabel";
					// Only the split lists carry a latest binding time here: code generation time
					// for this one and pre-compile time for the three artifact and tool lists.
					pd.LatestBindingTime = @"codeGenerationTime";
					pd.LifeCycleStatus = @"valid";

					
					// CodeDescriptors
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CodeDescriptors";
					pd.XsdName = @"CODE-DESCRIPTORS";
					pd.QualifiedName = @"Implementation.codeDescriptor";
					pd.Description = @"Specifies the provided implementation code.";
					pd.TypeDescriptors.Add(ICodeHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = @"valid";

					
					// Compilers
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Compilers";
					pd.XsdName = @"COMPILERS";
					pd.QualifiedName = @"Implementation.compiler";
					pd.Description = @"Specifies the compiler for which this implementation has been released";
					pd.TypeDescriptors.Add(ICompilerHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = @"valid";

					
					// GeneratedArtifacts
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"GeneratedArtifacts";
					pd.XsdName = @"GENERATED-ARTIFACTS";
					pd.QualifiedName = @"Implementation.generatedArtifact";
					pd.Description = @"Relates to an artifact that will be generated during the integration of this Implementation by an associated generator tool. Note that this is an optional information since it might not always be in the scope of a single module or component to provide this information.";
					// GeneratedArtifacts, RequiredArtifacts and RequiredGeneratorTools all add the
					// same cached IDependencyOnArtifactHelper descriptor, so the three lists share
					// one element descriptor instance.
					pd.TypeDescriptors.Add(IDependencyOnArtifactHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.IsSplitable = true;
					pd.Splitkey = @"generatedArtifact.shortName, generatedArtifact.variationPoint.shortLabel";
					pd.LatestBindingTime = @"preCompileTime";
					pd.LifeCycleStatus = @"valid";

					
					// HwElementRefs
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"HwElementRefs";
					pd.XsdName = @"HW-ELEMENT-REFS";
					pd.QualifiedName = @"Implementation.hwElement";
					pd.Description = @"The hardware elements (e.g. the processor) required for this implementation.";
					pd.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = @"valid";

					
					// Linkers
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Linkers";
					pd.XsdName = @"LINKERS";
					pd.QualifiedName = @"Implementation.linker";
					pd.Description = @"Specifies the linker for which this implementation has been released.";
					pd.TypeDescriptors.Add(ILinkerHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = @"valid";

					
					// McSupport
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"McSupport";
					pd.XsdName = @"MC-SUPPORT";
					pd.QualifiedName = @"Implementation.mcSupport";
					// The verbatim string holds the entity text exactly as written, with its first
					// sentence repeated, because nothing here unescapes it.
					pd.Description = @"The measurement &amp; calibration support data belonging to this implementation. The measurement &amp; calibration support data belonging to this implementation. The aggregation is &lt;&lt;atpSplitable&gt;&gt; because in case of an already existing BSW Implementation model, this description will be added later in the process, namely at code generation time.";
					pd.TypeDescriptors.Add(IMcSupportDataHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					// This is a single-valued property that is still splitable, and its split key
					// is just the member name rather than a path.
					pd.UpperMultiplicity = 1;
					pd.IsSplitable = true;
					pd.Splitkey = @"mcSupport";
					pd.LifeCycleStatus = @"valid";

					
					// ProgrammingLanguage
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"ProgrammingLanguage";
					pd.XsdName = @"PROGRAMMING-LANGUAGE";
					pd.QualifiedName = @"Implementation.programmingLanguage";
					pd.Description = @"Programming language the implementation was created in.";
					// No entry is added to TypeDescriptors for ProgrammingLanguage, SwVersion,
					// UsedCodeGenerator or VendorId, so those four properties carry no element
					// type descriptor.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					
					// RequiredArtifacts
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"RequiredArtifacts";
					pd.XsdName = @"REQUIRED-ARTIFACTS";
					pd.QualifiedName = @"Implementation.requiredArtifact";
					pd.Description = @"Specifies that this Implementation depends on the existence of another artifact (e.g. a library). This aggregation of DependencyOnArtifact is subject to variability with the purpose to support variability in the implementations. Different algorithms in the implementation might cause different dependencies, e.g. the number of used libraries.";
					pd.TypeDescriptors.Add(IDependencyOnArtifactHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.IsSplitable = true;
					pd.Splitkey = @"requiredArtifact.shortName, requiredArtifact.variationPoint.shortLabel";
					pd.LatestBindingTime = @"preCompileTime";
					pd.LifeCycleStatus = @"valid";

					
					// RequiredGeneratorTools
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"RequiredGeneratorTools";
					pd.XsdName = @"REQUIRED-GENERATOR-TOOLS";
					pd.QualifiedName = @"Implementation.requiredGeneratorTool";
					pd.Description = @"Relates this Implementation to a generator tool in order to generate additional artifacts during integration.";
					pd.TypeDescriptors.Add(IDependencyOnArtifactHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.IsSplitable = true;
					pd.Splitkey = @"requiredGeneratorTool.shortName, requiredGeneratorTool.variationPoint.shortLabel";
					pd.LatestBindingTime = @"preCompileTime";
					pd.LifeCycleStatus = @"valid";

					
					// ResourceConsumption
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"ResourceConsumption";
					pd.XsdName = @"RESOURCE-CONSUMPTION";
					pd.QualifiedName = @"Implementation.resourceConsumption";
					pd.Description = @"All static and dynamic resources for each implementation are described within the ResourceConsumption class.";
					pd.TypeDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.IsSplitable = true;
					// Like McSupport, this holds at most one value and is splitable, but its key
					// is the nested short name path.
					pd.Splitkey = @"resourceConsumption.shortName";
					pd.LifeCycleStatus = @"valid";

					
					// SwVersion
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"SwVersion";
					pd.XsdName = @"SW-VERSION";
					pd.QualifiedName = @"Implementation.swVersion";
					pd.Description = @"Software version of this implementation. The numbering contains three levels (like major, minor, patch), its values are vendor specific.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					
					// SwcBswMappingRef
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"SwcBswMappingRef";
					pd.XsdName = @"SWC-BSW-MAPPING-REF";
					pd.QualifiedName = @"Implementation.swcBswMapping";
					pd.Description = @"This allows a mapping between an SWC and a BSW behavior to be attached to an implementation description (for AUTOSAR Service, ECU Abstraction and Complex Driver Components). It is up to the methodology to define whether this reference has to be set for the Swc- or BswImplementtion or for both.";
					pd.TypeDescriptors.Add(ISwcBswMappingObjectRefHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					// An upper bound of 1 means this holds at most one reference to a mapping, in
					// contrast to the unbounded HwElementRefs list.
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					
					// UsedCodeGenerator
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"UsedCodeGenerator";
					pd.XsdName = @"USED-CODE-GENERATOR";
					pd.QualifiedName = @"Implementation.usedCodeGenerator";
					pd.Description = @"Optional: code generator used.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					
					// VendorId
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"VendorId";
					pd.XsdName = @"VENDOR-ID";
					pd.QualifiedName = @"Implementation.vendorId";
					pd.Description = @"Vendor ID of this Implementation according to the AUTOSAR vendor list";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					
					
				}
				// Returns the cached instance on every read, whether it was built just now or
				// earlier.
				return _typeDescriptor;
			}
		}
		#endregion
    }
}
