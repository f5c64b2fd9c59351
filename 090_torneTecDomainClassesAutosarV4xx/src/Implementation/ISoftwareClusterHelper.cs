/*
 * Builds, on first request, one cached ITypeDescriptor for the ISoftwareCluster interface and
 * returns that same instance on every later read. The descriptor holds the interface's names,
 * description and status, a list of realized interface descriptors, and nineteen property
 * descriptors with their target types and multiplicity bounds. Filling it reads the TypeDescriptor
 * getters of many other helper classes, and each of those builds its own descriptor the first time
 * it is read. The cache field is set before any of those reads. A read that comes back to this
 * class, directly or through another helper, then gets the instance already under construction
 * instead of starting a new build.
 */
using System.CodeDom.Compiler;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to define an uploadable
	/// software-package, i.e. the SoftwareCluster shall contain all software
	/// and configuration for a given purpose.
	/// </summary>
	public class ISoftwareClusterHelper
	{
		/// <summary>
		/// Cache for the descriptor, where null means it has not been built yet. The getter below
		/// fills it, and nothing in this class sets it back to null, so the first build is kept
		/// from then on.
		/// </summary>
		static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets type descriptor which represents type ISoftwareCluster.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// Every caller receives the same shared object, so any change a caller makes to it is
			// seen by all later callers.
			get
			{
				// Only a read that finds the field still null enters this block. A nested read
				// made while the block runs sees the field already set and skips it.
				if (_typeDescriptor == null)
				{
					// This assignment has to come before any other helper's getter is read. The
					// self-reference on the first RealizedInterfaceDescriptors line calls back
					// into this getter. Because the field is already set, that call returns this
					// half-built instance. If the assignment were moved to the end of the block,
					// that call would enter the build again and recurse until the stack overflows.
					// The same holds for any other helper whose build reads this getter while this
					// block is running.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISoftwareCluster));

					_typeDescriptor.XsdName = "ISoftwareCluster";
					_typeDescriptor.QualifiedName = "SoftwareCluster";
					_typeDescriptor.Description = @"This meta-class represents the ability to define an uploadable software-package, i.e. the SoftwareCluster shall contain all software and configuration for a given purpose.";
					_typeDescriptor.IsInterface = true;
					// Every property added below also carries "valid" as its status.
					_typeDescriptor.LifeCycleStatus = @"valid";

					// The descriptor lists itself as its first realized interface. Thanks to the
					// early assignment, this call returns the object whose list is being filled.
					// Code that walks RealizedInterfaceDescriptors recursively will meet this
					// descriptor again inside its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor);
					// Each of the remaining getters builds its own descriptor on first use. The
					// first read of this class's TypeDescriptor can therefore set off a chain of
					// builds in other helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// The full namespace pins this entry to the helper in
					// Foundation.Implementation, whatever else the usings bring into scope under
					// the same name.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// AddNew returns a fresh descriptor from PropertyDescriptors, which the
					// following lines then fill in. The nineteen properties are added in
					// alphabetical order of Name. Each property has three names in fixed forms.
					// Name is in Pascal case, plural for lists. XsdName is in upper case with
					// hyphens. QualifiedName is written as SoftwareCluster.role, with the role in
					// the singular.
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "ArtifactChecksums";
					propertyDescriptor1.XsdName = "ARTIFACT-CHECKSUMS";
					propertyDescriptor1.QualifiedName = "SoftwareCluster.artifactChecksum";
					propertyDescriptor1.Description = @"This aggregation carries the checksums for artifacts contained in the enclosing SoftwareCluster. Please note that the value of these checksums is only applicable at the time of configuration.";
					propertyDescriptor1.TypeDescriptors.Add(IArtifactChecksumHelper.TypeDescriptor);
					propertyDescriptor1.LowerMultiplicity = 0;
					// Bounds of 0 to int.MaxValue mean the list may be empty or hold any number of
					// entries. In this class, every property with this upper bound has a Name
					// ending in "s".
					propertyDescriptor1.UpperMultiplicity = int.MaxValue;
					propertyDescriptor1.IsSplitable = true;
					// This is the only Splitkey in the class that names more than one field:
					// shortName and uri, separated by a comma. The other five splitable properties
					// use their role name alone as the key.
					propertyDescriptor1.Splitkey = @"artifactChecksum.shortName, artifactChecksum.uri";
					propertyDescriptor1.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "ArtifactLocators";
					propertyDescriptor2.XsdName = "ARTIFACT-LOCATORS";
					propertyDescriptor2.QualifiedName = "SoftwareCluster.artifactLocator";
					propertyDescriptor2.Description = @"This aggregation represents the artifact locations that are relevant in the context of the enclosing SoftwareCluster";
					propertyDescriptor2.TypeDescriptors.Add(IArtifactLocatorHelper.TypeDescriptor);
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = int.MaxValue;
					// ArtifactLocators also accepts any count, but unlike ArtifactChecksums it is
					// not marked splitable.
					propertyDescriptor2.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name = "ClaimedFunctionGroupRefs";
					propertyDescriptor3.XsdName = "CLAIMED-FUNCTION-GROUP-REFS";
					propertyDescriptor3.QualifiedName = "SoftwareCluster.claimedFunctionGroup";
					propertyDescriptor3.Description = @"Each SoftwareCluster can reserve the usage of a given functionGroup such that no other SoftwareCluster is allowed to use it";
					// The role is called functionGroup, but the target is the mode declaration
					// group prototype reference descriptor. Code that looks up this property by
					// its target type must use that descriptor, not a function group name.
					propertyDescriptor3.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
					propertyDescriptor3.LowerMultiplicity = 0;
					propertyDescriptor3.UpperMultiplicity = int.MaxValue;
					propertyDescriptor3.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor4.Name = "ConflictsTo";
					propertyDescriptor4.XsdName = "CONFLICTS-TO";
					propertyDescriptor4.QualifiedName = "SoftwareCluster.conflictsTo";
					propertyDescriptor4.Description = @"This aggregation handles conflicts. If it yields true then the SoftwareCluster shall not be installed.";
					// ConflictsTo and DependsOn share the same dependency-formula target. Both
					// have bounds of 0 to 1, so a cluster holds at most one formula of each kind.
					propertyDescriptor4.TypeDescriptors.Add(ISoftwareClusterDependencyFormulaHelper.TypeDescriptor);
					propertyDescriptor4.LowerMultiplicity = 0;
					propertyDescriptor4.UpperMultiplicity = 1;
					propertyDescriptor4.IsSplitable = true;
					// The Splitkey repeats the role part of the QualifiedName. The same pattern
					// holds for every splitable property with a one-field key.
					propertyDescriptor4.Splitkey = @"conflictsTo";
					propertyDescriptor4.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name writes "Ar" while XsdName and QualifiedName write "AR". Code that
					// matches names must keep this casing exactly as it stands.
					propertyDescriptor5.Name = "ContainedArElementRefs";
					propertyDescriptor5.XsdName = "CONTAINED-AR-ELEMENT-REFS";
					propertyDescriptor5.QualifiedName = "SoftwareCluster.containedARElement";
					propertyDescriptor5.Description = @"This reference represents the collection of model elements that cannot derive from UploadablePackageElement and that contribute to the completeness of the definition of the SoftwareCluster.";
					// The target is GalroDorElementObjectRefHelper's descriptor. That same helper
					// family's element descriptor appears among the realized interfaces above.
					propertyDescriptor5.TypeDescriptors.Add(GalroDorElementObjectRefHelper.TypeDescriptor);
					propertyDescriptor5.LowerMultiplicity = 0;
					propertyDescriptor5.UpperMultiplicity = int.MaxValue;
					propertyDescriptor5.IsSplitable = true;
					propertyDescriptor5.Splitkey = @"containedARElement";
					propertyDescriptor5.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor6.Name = "ContainedFibexElementRefs";
					propertyDescriptor6.XsdName = "CONTAINED-FIBEX-ELEMENT-REFS";
					propertyDescriptor6.QualifiedName = "SoftwareCluster.containedFibexElement";
					propertyDescriptor6.Description = "This allows for referencing FibexElements that need to be considered in the context of a SoftwareCluster.";
					// Unlike the package-element and AR-element references, these FIBEX references
					// are not marked splitable.
					propertyDescriptor6.TypeDescriptors.Add(IFibexElementObjectRefHelper.TypeDescriptor);
					propertyDescriptor6.LowerMultiplicity = 0;
					propertyDescriptor6.UpperMultiplicity = int.MaxValue;
					propertyDescriptor6.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor7.Name = "ContainedPackageElementRefs";
					propertyDescriptor7.XsdName = "CONTAINED-PACKAGE-ELEMENT-REFS";
					propertyDescriptor7.QualifiedName = "SoftwareCluster.containedPackageElement";
					propertyDescriptor7.Description = @"This reference identifies model elements that are required to complete the manifest content.";
					propertyDescriptor7.TypeDescriptors.Add(IUploadablePackageElementObjectRefHelper.TypeDescriptor);
					propertyDescriptor7.LowerMultiplicity = 0;
					propertyDescriptor7.UpperMultiplicity = int.MaxValue;
					propertyDescriptor7.IsSplitable = true;
					propertyDescriptor7.Splitkey = @"containedPackageElement";
					propertyDescriptor7.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor8.Name = "ContainedProcessRefs";
					propertyDescriptor8.XsdName = "CONTAINED-PROCESS-REFS";
					propertyDescriptor8.QualifiedName = "SoftwareCluster.containedProcess";
					propertyDescriptor8.Description = "This reference represent the processes contained in the enclosing SoftwareCluster.";
					// Any number of process references is allowed, and none are required.
					propertyDescriptor8.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
					propertyDescriptor8.LowerMultiplicity = 0;
					propertyDescriptor8.UpperMultiplicity = int.MaxValue;
					propertyDescriptor8.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor9.Name = "DependsOn";
					propertyDescriptor9.XsdName = "DEPENDS-ON";
					propertyDescriptor9.QualifiedName = "SoftwareCluster.dependsOn";
					propertyDescriptor9.Description = @"This aggregation can be taken to identify a dependency for the enclosing SoftwareCluster.";
					propertyDescriptor9.TypeDescriptors.Add(ISoftwareClusterDependencyFormulaHelper.TypeDescriptor);
					propertyDescriptor9.LowerMultiplicity = 0;
					propertyDescriptor9.UpperMultiplicity = 1;
					propertyDescriptor9.IsSplitable = true;
					propertyDescriptor9.Splitkey = @"dependsOn";
					propertyDescriptor9.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor10.Name = "DesignRefs";
					propertyDescriptor10.XsdName = "DESIGN-REFS";
					propertyDescriptor10.QualifiedName = "SoftwareCluster.design";
					propertyDescriptor10.Description = @"This reference represents the identification of all SoftwareClusterDesigns applicable for the enclosing SoftwareCluster.";
					// A cluster may reference any number of designs, including none.
					propertyDescriptor10.TypeDescriptors.Add(ISoftwareClusterDesignObjectRefHelper.TypeDescriptor);
					propertyDescriptor10.LowerMultiplicity = 0;
					propertyDescriptor10.UpperMultiplicity = int.MaxValue;
					propertyDescriptor10.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
					// In this class, a Name ending in "Ref" always has an upper bound of 1, and
					// one ending in "Refs" always has an upper bound of int.MaxValue. When adding
					// a reference, keep the suffix and the bounds in step.
					propertyDescriptor11.Name = "DiagnosticDeploymentPropsRef";
					propertyDescriptor11.XsdName = "DIAGNOSTIC-DEPLOYMENT-PROPS-REF";
					propertyDescriptor11.QualifiedName = "SoftwareCluster.diagnosticDeploymentProps";
					propertyDescriptor11.Description = @"This reference identifies the applicable SoftwareClusterDiagnosticDeploymentProps that are applicable for the referencing SoftwareCluster.";
					propertyDescriptor11.TypeDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsObjectRefHelper.TypeDescriptor);
					propertyDescriptor11.LowerMultiplicity = 0;
					propertyDescriptor11.UpperMultiplicity = 1;
					propertyDescriptor11.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor12.Name = "InstallationBehavior";
					propertyDescriptor12.XsdName = "INSTALLATION-BEHAVIOR";
					propertyDescriptor12.QualifiedName = "SoftwareCluster.installationBehavior";
					// InstallationBehavior gets no entry in TypeDescriptors, unlike the reference
					// and aggregation properties. TypeApproval, VendorId and Version below are
					// left the same way.
					propertyDescriptor12.Description = @"This attribute controls the behavior of the SoftwareCluster in terms of installation.";
					propertyDescriptor12.LowerMultiplicity = 0;
					propertyDescriptor12.UpperMultiplicity = 1;
					propertyDescriptor12.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor13 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor13.Name = "LicenseRefs";
					propertyDescriptor13.XsdName = "LICENSE-REFS";
					propertyDescriptor13.QualifiedName = "SoftwareCluster.license";
					propertyDescriptor13.Description = @"This attribute allows for the inclusion of the full text of a license of the enclosing SoftwareCluster. In many cases open source licenses require the inclusion of the full license text to any software that is released under the respective license.";
					// LicenseRefs and ReleaseNotesRef both target the documentation reference
					// descriptor. LicenseRefs accepts any count, while ReleaseNotesRef accepts at
					// most one.
					propertyDescriptor13.TypeDescriptors.Add(IDocumentationObjectRefHelper.TypeDescriptor);
					propertyDescriptor13.LowerMultiplicity = 0;
					propertyDescriptor13.UpperMultiplicity = int.MaxValue;
					propertyDescriptor13.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor14 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor14.Name = "ModuleInstantiationRefs";
					propertyDescriptor14.XsdName = "MODULE-INSTANTIATION-REFS";
					propertyDescriptor14.QualifiedName = "SoftwareCluster.moduleInstantiation";
					propertyDescriptor14.Description = @"This reference identifies AdaptiveModuleInstantiations that need to be included with the SoftwareCluster in order to establish infrastructure required for the installation of the SoftwareCluster.";
					propertyDescriptor14.TypeDescriptors.Add(IAdaptiveModuleInstantiationObjectRefHelper.TypeDescriptor);
					propertyDescriptor14.LowerMultiplicity = 0;
					propertyDescriptor14.UpperMultiplicity = int.MaxValue;
					// Besides this one, only ContainedArElementRefs and
					// ContainedPackageElementRefs are reference lists marked splitable.
					propertyDescriptor14.IsSplitable = true;
					propertyDescriptor14.Splitkey = @"moduleInstantiation";
					propertyDescriptor14.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor15 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor15.Name = "ReleaseNotesRef";
					propertyDescriptor15.XsdName = "RELEASE-NOTES-REF";
					propertyDescriptor15.QualifiedName = "SoftwareCluster.releaseNotes";
					propertyDescriptor15.Description = @"This attribute allows for the explanations of changes since the previous version. The list of changes might require the creation of multiple paragraphs of test.";
					propertyDescriptor15.TypeDescriptors.Add(IDocumentationObjectRefHelper.TypeDescriptor);
					propertyDescriptor15.LowerMultiplicity = 0;
					propertyDescriptor15.UpperMultiplicity = 1;
					propertyDescriptor15.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor16 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor16.Name = "TypeApproval";
					propertyDescriptor16.XsdName = "TYPE-APPROVAL";
					propertyDescriptor16.QualifiedName = "SoftwareCluster.typeApproval";
					propertyDescriptor16.Description = @"This attribute carries the homologation information that may be specific for a given country.";
					// TypeApproval is optional and single-valued, and its target type is not set
					// here.
					propertyDescriptor16.LowerMultiplicity = 0;
					propertyDescriptor16.UpperMultiplicity = 1;
					propertyDescriptor16.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor17 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor17.Name = "VendorId";
					propertyDescriptor17.XsdName = "VENDOR-ID";
					propertyDescriptor17.QualifiedName = "SoftwareCluster.vendorId";
					propertyDescriptor17.Description = @"Vendor ID of this Implementation according to the AUTOSAR vendor list.";
					// VendorId is another optional single value with no TypeDescriptors entry.
					propertyDescriptor17.LowerMultiplicity = 0;
					propertyDescriptor17.UpperMultiplicity = 1;
					propertyDescriptor17.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor18 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor18.Name = "VendorSignatureRef";
					propertyDescriptor18.XsdName = "VENDOR-SIGNATURE-REF";
					propertyDescriptor18.QualifiedName = "SoftwareCluster.vendorSignature";
					propertyDescriptor18.Description = @"This reference identifies the certificate that represents the vendors signature.";
					// The vendor signature points to at most one certificate reference.
					propertyDescriptor18.TypeDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
					propertyDescriptor18.LowerMultiplicity = 0;
					propertyDescriptor18.UpperMultiplicity = 1;
					propertyDescriptor18.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor19 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor19.Name = "Version";
					propertyDescriptor19.XsdName = "VERSION";
					propertyDescriptor19.QualifiedName = "SoftwareCluster.version";
					propertyDescriptor19.Description = @"This attribute can be used to describe a version information for the enclosing SoftwareCluster.";
					// Version is the last of the nineteen properties and, like the other plain
					// attributes, has no target type.
					propertyDescriptor19.LowerMultiplicity = 0;
					propertyDescriptor19.UpperMultiplicity = 1;
					propertyDescriptor19.LifeCycleStatus = @"valid";
				}

				// This line returns the cached instance whether it was built just now or earlier.
				// A nested read made during the build also lands here and receives the unfinished
				// descriptor, holding only the entries added up to that point.
				return _typeDescriptor;
			}
		}
	}
}
