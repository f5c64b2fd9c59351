/*
 * Builds and caches the metadata descriptor for IReferenceBase, the interface behind named bases
 * for relative references. The first read of TypeDescriptor creates the descriptor and records the
 * type itself and IAutosarObject as realized interfaces. It then appends seven property
 * descriptors: a mandatory identifying short label, three flags whose status is obsolete or
 * removed, two unbounded lists and one optional package reference. Two of those properties take
 * their value type from GalroDorPackageObjectRefHelper, whose descriptor is built on demand, and
 * every later read returns the same instance.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class establishes a basis for relative references. Reference bases are identified by the shortLabel which shall be unique in the current package.
   /// </summary>
   public class IReferenceBaseHelper
   {
      /// <summary>
      /// Shared cache, where null means the descriptor has not been built yet.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The descriptor is assigned before the self-add below. That add reads this
               // property again and, with a null field, would build a fresh descriptor and recurse
               // without end.
               _typeDescriptor = new TypeDescriptor(typeof(IReferenceBase));
               _typeDescriptor.XsdName = "IReferenceBase";
               _typeDescriptor.QualifiedName = "ReferenceBase";
               _typeDescriptor.Description = "This meta-class establishes a basis for relative references. Reference bases are identified by the shortLabel which shall be unique in the current package.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // There are only two realized interfaces here, the type itself and IAutosarObject,
               // unlike the longer base lists of packageable elements such as the recovery
               // notification.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceBaseHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor_ShortLabel = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_ShortLabel.Name = "ShortLabel";
               descriptor_ShortLabel.XsdName = "SHORT-LABEL";
               descriptor_ShortLabel.QualifiedName = "ReferenceBase.shortLabel";
               descriptor_ShortLabel.Description = "This is the name of the reference base. By this name, particular references can denote the applicable base.";
               descriptor_ShortLabel.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
               // 1..1 makes the label mandatory and single. It is also the only property in this
               // file flagged as an identity contributor.
               descriptor_ShortLabel.LowerMultiplicity = 1;
               descriptor_ShortLabel.UpperMultiplicity = 1;
               descriptor_ShortLabel.IsIdentityContributor = true;
               descriptor_ShortLabel.LifeCycleStatus = "valid";
               IPropertyDescriptor descriptor_IsDefault = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_IsDefault.Name = "IsDefault";
               descriptor_IsDefault.XsdName = "IS-DEFAULT";
               descriptor_IsDefault.QualifiedName = "ReferenceBase.isDefault";
               // The OBSOLETE marker in the description text and the life-cycle status a few steps
               // later are set separately, so changing one does not change the other.
               descriptor_IsDefault.Description = "This attribute denotes if the current ReferenceBase is the default. Note that there can only be one default reference base within a package. [LifeCycleStatus = OBSOLETE!!!]";
               // IsDefault, IsGlobal and BaseIsThisPackage each get no value type descriptor. They
               // carry only names, text, a 1..1 multiplicity and a status.
               descriptor_IsDefault.LowerMultiplicity = 1;
               descriptor_IsDefault.UpperMultiplicity = 1;
               descriptor_IsDefault.LifeCycleStatus = "obsolete";
               IPropertyDescriptor descriptor_IsGlobal = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_IsGlobal.Name = "IsGlobal";
               descriptor_IsGlobal.XsdName = "IS-GLOBAL";
               descriptor_IsGlobal.QualifiedName = "ReferenceBase.isGlobal";
               descriptor_IsGlobal.Description = "This indicates that the target of the applicable reference can be resolved via the non-qualified shortName. This requires that the shortName of the target is unique within the package referenced in the reference base. The default is false. Note that the reference base also maintains a list of elements which may be referenced using a \"global Reference\". [LifeCycleStatus = REMOVED!!!]";
               descriptor_IsGlobal.LowerMultiplicity = 1;
               descriptor_IsGlobal.UpperMultiplicity = 1;
               // The status is a plain lower-case string. It is 'removed' here and for
               // BaseIsThisPackage, 'obsolete' for IsDefault and 'valid' for the other properties.
               descriptor_IsGlobal.LifeCycleStatus = "removed";
               IPropertyDescriptor descriptor_BaseIsThisPackage = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_BaseIsThisPackage.Name = "BaseIsThisPackage";
               descriptor_BaseIsThisPackage.XsdName = "BASE-IS-THIS-PACKAGE";
               descriptor_BaseIsThisPackage.QualifiedName = "ReferenceBase.baseIsThisPackage";
               descriptor_BaseIsThisPackage.Description = "This indicates that this base is established by the current package. In this case the association \"package\" can be derived as the qualified shortName of the enclosing package. If the value of baseIsThisPackage is set to true then one of the following shall be true: * target of the association \"package\" shall be the enclosing package. * association \"package\" is omitted. [LifeCycleStatus = REMOVED!!!]";
               descriptor_BaseIsThisPackage.LowerMultiplicity = 1;
               descriptor_BaseIsThisPackage.UpperMultiplicity = 1;
               descriptor_BaseIsThisPackage.LifeCycleStatus = "removed";
               IPropertyDescriptor descriptor_GlobalInPackageRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_GlobalInPackageRefs.Name = "GlobalInPackageRefs";
               descriptor_GlobalInPackageRefs.XsdName = "GLOBAL-IN-PACKAGE-REFS";
               descriptor_GlobalInPackageRefs.QualifiedName = "ReferenceBase.globalInPackage";
               descriptor_GlobalInPackageRefs.Description = "This represents the ability to express that global elements live in various packages which do not have a common ancestor package. Packages mentioned by ReferenceBase.globalInPackage are used in addition to the one in ReferenceBase.package.";
               // The value type uses the same GalroDorPackageObjectRefHelper descriptor as
               // PackageRef further down. That helper builds it once, and both properties share
               // the instance.
               descriptor_GlobalInPackageRefs.TypeDescriptors.Add(GalroDorPackageObjectRefHelper.TypeDescriptor);
               descriptor_GlobalInPackageRefs.LowerMultiplicity = 0;
               // int.MaxValue as the upper bound allows any number of entries, and the lower bound
               // of 0 lets the list be empty.
               descriptor_GlobalInPackageRefs.UpperMultiplicity = int.MaxValue;
               descriptor_GlobalInPackageRefs.LifeCycleStatus = "valid";
               IPropertyDescriptor descriptor_GlobalElements = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_GlobalElements.Name = "GlobalElements";
               descriptor_GlobalElements.XsdName = "GLOBAL-ELEMENTS";
               descriptor_GlobalElements.QualifiedName = "ReferenceBase.globalElement";
               descriptor_GlobalElements.Description = "This attribute represents a meta-class for which the global referencing is supported via this reference base.";
               // Unlike GlobalInPackageRefs, this unbounded list gets no value type descriptor.
               descriptor_GlobalElements.LowerMultiplicity = 0;
               descriptor_GlobalElements.UpperMultiplicity = int.MaxValue;
               descriptor_GlobalElements.LifeCycleStatus = "valid";
               IPropertyDescriptor descriptor_PackageRef = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_PackageRef.Name = "PackageRef";
               descriptor_PackageRef.XsdName = "PACKAGE-REF";
               descriptor_PackageRef.QualifiedName = "ReferenceBase.package";
               descriptor_PackageRef.Description = "This association specifies the basis of all relative references with the base equals shortLabel.";
               // This uses the same package reference descriptor as GlobalInPackageRefs, but the
               // multiplicity below limits it to 0..1.
               descriptor_PackageRef.TypeDescriptors.Add(GalroDorPackageObjectRefHelper.TypeDescriptor);
               descriptor_PackageRef.LowerMultiplicity = 0;
               descriptor_PackageRef.UpperMultiplicity = 1;
               descriptor_PackageRef.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
        }

      }
   }
}
