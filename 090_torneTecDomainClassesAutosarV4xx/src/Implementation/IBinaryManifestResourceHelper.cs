/*
 * Lazily builds and caches the descriptor for IBinaryManifestResource, the base that the provide
 * and require resource descriptors list among their realized interfaces. The first read of
 * TypeDescriptor stores the new descriptor in the static field, fills in names and lifecycle
 * status, and lists itself and its Identifiable-to-AutosarObject bases. It then adds five
 * properties in a fixed order: GlobalResourceId, Items, ResourceDefinitionRef, ResourceGuardValue
 * and ResourceRef. Items is an ordered, unbounded collection; the other four are optional single
 * values. Building this descriptor also triggers the first build of the item, resource-definition
 * reference and software-cluster-resource reference descriptors if those have not run yet.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestResourceHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        // Stored before any other helper is read, so any lookup chain that reaches this getter
        // again receives this same instance instead of a second build.
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestResource));
        _typeDescriptor.XsdName = "IBinaryManifestResource";
        _typeDescriptor.QualifiedName = "BinaryManifestResource";
        _typeDescriptor.Description = "This meta-class acts as an abstract base class for specializations.";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        // Self first, then the bases from Identifiable down to AutosarObject, in the same order
        // the derived resource descriptors use after their own entries.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
        // GlobalResourceId has no TypeDescriptors entry. Only its naming, the uniqueness rule in
        // its description and its 0..1 multiplicity are recorded.
        propertyDescriptor1.Name = "GlobalResourceId";
        propertyDescriptor1.XsdName = "GLOBAL-RESOURCE-ID";
        propertyDescriptor1.QualifiedName = "BinaryManifestResource.globalResourceId";
        propertyDescriptor1.Description = "A unique identifiers per resource used for the connection process. The identifier is required to be unique in the scope of a single machine. If software clusters are designed to be reused on multiple machines the uniqueness requirements applies for all the intended machines.";
        int? nullable1 = new int?(0);
        propertyDescriptor1.LowerMultiplicity = nullable1;
        int? nullable2 = new int?(1);
        propertyDescriptor1.UpperMultiplicity = nullable2;
        propertyDescriptor1.LifeCycleStatus = "valid";
        IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor2.Name = "Items";
        propertyDescriptor2.XsdName = "ITEMS";
        propertyDescriptor2.QualifiedName = "BinaryManifestResource.item";
        propertyDescriptor2.Description = "This aggregation represents the collection of binary manifest handles owned by the enclosing binary manifest resource.";
        // Items holds elements described by the BinaryManifestItem descriptor.
        propertyDescriptor2.TypeDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor);
        int? nullable3 = new int?(0);
        propertyDescriptor2.LowerMultiplicity = nullable3;
        // An upper bound of int.MaxValue with a lower bound of 0 means Items may be empty or hold
        // any number of entries. The IsOrdered flag below marks their sequence as part of the
        // model.
        int? nullable4 = new int?(int.MaxValue);
        propertyDescriptor2.UpperMultiplicity = nullable4;
        bool? nullable5 = new bool?(true);
        propertyDescriptor2.IsOrdered = nullable5;
        propertyDescriptor2.LifeCycleStatus = "valid";
        IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor3.Name = "ResourceDefinitionRef";
        propertyDescriptor3.XsdName = "RESOURCE-DEFINITION-REF";
        propertyDescriptor3.QualifiedName = "BinaryManifestResource.resourceDefinition";
        propertyDescriptor3.Description = "this reference identifies the definition of the BinaryManifestResource. The definition provides configuration information that is shared among all BinaryManifestResources that refer to the BinaryManifestResourceDefinition.";
        // Typed by the object-ref descriptor, not by the definition descriptor directly. That ref
        // descriptor's Dest then points to BinaryManifestResourceDefinition, so a lookup goes from
        // resource to ref to definition.
        propertyDescriptor3.TypeDescriptors.Add(IBinaryManifestResourceDefinitionObjectRefHelper.TypeDescriptor);
        int? nullable6 = new int?(0);
        propertyDescriptor3.LowerMultiplicity = nullable6;
        int? nullable7 = new int?(1);
        propertyDescriptor3.UpperMultiplicity = nullable7;
        propertyDescriptor3.LifeCycleStatus = "valid";
        IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
        // ResourceGuardValue, like GlobalResourceId, is an optional single value with no type
        // descriptor attached.
        propertyDescriptor4.Name = "ResourceGuardValue";
        propertyDescriptor4.XsdName = "RESOURCE-GUARD-VALUE";
        propertyDescriptor4.QualifiedName = "BinaryManifestResource.resourceGuardValue";
        propertyDescriptor4.Description = "This attribute specifies the guard value of the enclosing binary manifest resource.";
        int? nullable8 = new int?(0);
        propertyDescriptor4.LowerMultiplicity = nullable8;
        int? nullable9 = new int?(1);
        propertyDescriptor4.UpperMultiplicity = nullable9;
        propertyDescriptor4.LifeCycleStatus = "valid";
        IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor5.Name = "ResourceRef";
        propertyDescriptor5.XsdName = "RESOURCE-REF";
        propertyDescriptor5.QualifiedName = "BinaryManifestResource.resource";
        propertyDescriptor5.Description = "This reference identifies the CpSoftwareClusterResource (on design level) that corresponds to the BinaryManifestResource (on integration level).";
        // Typed by the CpSoftwareClusterResource object-ref descriptor and, like
        // ResourceDefinitionRef, limited to 0..1.
        propertyDescriptor5.TypeDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
        int? nullable10 = new int?(0);
        propertyDescriptor5.LowerMultiplicity = nullable10;
        int? nullable11 = new int?(1);
        propertyDescriptor5.UpperMultiplicity = nullable11;
        propertyDescriptor5.LifeCycleStatus = "valid";
        // PropertyDescriptors now holds all five properties in the order they were added above.
        return _typeDescriptor;
      }
    }
  }
}
