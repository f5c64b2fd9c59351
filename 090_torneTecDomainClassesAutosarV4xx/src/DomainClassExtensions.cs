/*
 * Builds and caches runtime metadata for six AUTOSAR interface types, with one helper class per
 * type. Each helper's static TypeDescriptor property creates a descriptor the first time it is
 * read and keeps it in a static field. The descriptor records XSD and qualified names, a
 * description, the interface flag, lifecycle status, the descriptors of the interfaces the type
 * realizes, and one property descriptor per property, giving its allowed element types and
 * multiplicity. Helpers reach one another only through their TypeDescriptor properties, so reading
 * one may build several others.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
  namespace Implementation
  {
    /// <summary>
    /// Holds the metadata for IAdaptivePlatformServiceInstance; the class has no instance members
    /// and is used only through its static property.
    /// </summary>
    public class IAdaptivePlatformServiceInstanceHelper
    {
      /// <summary>
      /// Cache for the built descriptor. It is private to this class and assigned only in the
      /// getter below, so once set it is never replaced.
      /// </summary>
      static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Lazy getter: the first read builds and fills the descriptor, and every later read returns
      /// that same instance without rebuilding it.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            // The field is assigned before any other work, so a TypeDescriptor read made while the
            // descriptor is still being filled, including the one below, gets this partly built
            // instance instead of starting a second build.
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAdaptivePlatformServiceInstance));
            _typeDescriptor.XsdName = "IAdaptivePlatformServiceInstance";
            // XsdName keeps the C# interface name, while QualifiedName is the meta-class name
            // without the leading I; property qualified names below are built on the meta-class
            // name.
            _typeDescriptor.QualifiedName = "AdaptivePlatformServiceInstance";
            _typeDescriptor.Description = @"This meta-class represents the ability to describe the existence and configuration of a service instance in an abstract way.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            // Reads this class's own TypeDescriptor. The field is already non-null at this point,
            // so the call returns the instance under construction, which makes the type the first
            // entry in its own realized-interface list. Moving this line above the assignment
            // would make the getter call itself endlessly.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            // Each further entry reads another helper's property, which builds that helper's
            // descriptor on first use. Those builds may call back into helpers that are still
            // being filled, and such calls get the partly built cached instance.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
            {
              // Each property is set up in its own brace block so that the local name descriptor
              // can be declared again in the next block. AddNew supplies the entry, and no
              // separate add follows, so the entry is obtained only through this call.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "E2EEventProtectionPropss";
              descriptor.XsdName = "E-2-E-EVENT-PROTECTION-PROPSS";
              descriptor.QualifiedName = "AdaptivePlatformServiceInstance.e2eEventProtectionProps";
              descriptor.Description = @"This aggregation allows to protect an event or a field notifier that is defined inside of the ServiceInterface that is referenced by the ServiceInstance in the role serviceInterface.";
              // TypeDescriptors lists the descriptors an element of this property may have; here
              // there is exactly one.
              descriptor.TypeDescriptors.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              // A lower bound of 0 and an upper bound of Int32.MaxValue mark an optional
              // collection with no practical size limit. The Name is plural, and XsdName is the
              // uppercase hyphenated form of the same name.
              descriptor.UpperMultiplicity = Int32.MaxValue;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "E2EMethodProtectionPropss";
              descriptor.XsdName = "E-2-E-METHOD-PROTECTION-PROPSS";
              descriptor.QualifiedName = "AdaptivePlatformServiceInstance.e2eMethodProtectionProps";
              descriptor.Description = @"This aggregation allows to protect a method or a field getter or a field setter that is defined inside of the ServiceInterface that is referenced by the ServiceInstance in the role serviceInterface";
              descriptor.TypeDescriptors.Add(IEnd2EndMethodProtectionPropsHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = Int32.MaxValue;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "SecureComConfigs";
              descriptor.XsdName = "SECURE-COM-CONFIGS";
              descriptor.QualifiedName = "AdaptivePlatformServiceInstance.secureComConfig";
              descriptor.Description = @"Configuration settings to secure the communication of ServiceInterface elements.";
              descriptor.TypeDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = Int32.MaxValue;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              // The reference property takes the ObjectRef helper's descriptor as its element
              // type, not the target meta-class, so the value stored is a reference object.
              descriptor.Name = "ServiceInterfaceDeploymentRef";
              descriptor.XsdName = "SERVICE-INTERFACE-DEPLOYMENT-REF";
              descriptor.QualifiedName = "AdaptivePlatformServiceInstance.serviceInterfaceDeployment";
              descriptor.Description = @"Reference to a ServiceInterfaceDeployment that identifies the ServiceInterface that is represented by the ServiceInstance.";
              descriptor.TypeDescriptors.Add(IServiceInterfaceDeploymentObjectRefHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              // Bounds 0..1 make this a single, optional reference, unlike the three unbounded
              // collections above.
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
          }
          return _typeDescriptor;
        }
      }
    }
  }
  namespace Implementation
  {
    /// <summary>
    /// Holds the metadata for the reference interface that points at an adaptive service instance.
    /// </summary>
    public class IAdaptivePlatformServiceInstanceObjectRefHelper
    {
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            // Same lazy build as the other helpers: assign first, then fill.
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAdaptivePlatformServiceInstanceObjectRef));
            _typeDescriptor.XsdName = "IAdaptivePlatformServiceInstanceObjectRef";
            _typeDescriptor.QualifiedName = "AdaptivePlatformServiceInstanceRef";
            _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DdsProvidedServiceInstance     DdsRequiredServiceInstance     ProvidedSomeipServiceInstance     ProvidedUserDefinedServiceInstance     RequiredSomeipServiceInstance     RequiredUserDefinedServiceInstance";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            // The self entry works here for the same reason as above, because the field was set on
            // the previous lines.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            {
              // Dest is the only property of the reference. Unlike the properties of the other
              // helpers, no QualifiedName is set for it.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "Dest";
              descriptor.XsdName = "DEST";
              descriptor.Description = @"Attribute DEST.";
              // Six target descriptors are allowed, matching the target types named in the type's
              // Description string; a reference may point at any one of them.
              descriptor.TypeDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor);
              descriptor.TypeDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor);
              descriptor.TypeDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor);
              descriptor.TypeDescriptors.Add(IProvidedUserDefinedServiceInstanceHelper.TypeDescriptor);
              descriptor.TypeDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor);
              descriptor.TypeDescriptors.Add(IRequiredUserDefinedServiceInstanceHelper.TypeDescriptor);
              // Bounds 1..1 make the target mandatory and single.
              descriptor.LowerMultiplicity = 1;
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
          }
          return _typeDescriptor;
        }
      }
    }
  }
  namespace Implementation
  {
    /// <summary>
    /// Holds the metadata for IAdaptiveSwcInternalBehavior; it realizes seven interfaces, counting
    /// itself, and has one property.
    /// </summary>
    public class IAdaptiveSwcInternalBehaviorHelper
    {
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAdaptiveSwcInternalBehavior));
            _typeDescriptor.XsdName = "IAdaptiveSwcInternalBehavior";
            _typeDescriptor.QualifiedName = "AdaptiveSwcInternalBehavior";
            _typeDescriptor.Description = @"This meta-class represents the ability to define an internal behavior of an AtomicSwComponentType used on the AUTOSAR adaptive platform. Please note that the model of internal behavior in this case, in stark contrast to the situation of the AUTOSAR classic platform, is very minimal.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            // The self entry again comes first, followed by the identifiable and referrable chain.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
              // The single property is an unbounded optional collection of service dependency
              // descriptors; its Description notes that its variation point must not appear in
              // models.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "ServiceDependencys";
              descriptor.XsdName = "SERVICE-DEPENDENCYS";
              descriptor.QualifiedName = "AdaptiveSwcInternalBehavior.serviceDependency";
              descriptor.Description = @"This represents the collection of SwcServiceDependencys owned by AdaptiveInternalBehavior. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
              descriptor.TypeDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = Int32.MaxValue;
              descriptor.LifeCycleStatus = "valid";
            }
          }
          return _typeDescriptor;
        }
      }
    }
  }
  namespace Implementation
  {
    /// <summary>
    /// Holds the metadata for IAddressObject, which wraps a simple Address value in an object.
    /// </summary>
    public class IAddressObjectHelper
    {
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAddressObject));
            _typeDescriptor.XsdName = "IAddressObject";
            _typeDescriptor.QualifiedName = "Address";
            _typeDescriptor.Description = @"This class wraps a value of simple type Address as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            // Only two realized entries: itself and the base AUTOSAR object descriptor.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            {
              // Value has no entry added to TypeDescriptors, so the descriptor carries only names,
              // description and multiplicity, with no element type.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "Value";
              descriptor.XsdName = "Value";
              descriptor.QualifiedName = "Address.value";
              descriptor.Description = @"A value of simple type Address";
              // Bounds 1..1 make the wrapped value required.
              descriptor.LowerMultiplicity = 1;
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
          }
          return _typeDescriptor;
        }
      }
    }
  }
  namespace Implementation
  {
    /// <summary>
    /// Holds the metadata for IAdminData, which has four properties that differ in multiplicity,
    /// ordering and split settings.
    /// </summary>
    public class IAdminDataHelper
    {
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAdminData));
            _typeDescriptor.XsdName = "IAdminData";
            _typeDescriptor.QualifiedName = "AdminData";
            _typeDescriptor.Description = @"AdminData represents the ability to express administrative information and custom extensions for an element. This administration information is to be treated as meta-data such as revision id or state of the file. There are basically the following kinds of meta-data * The language and/or used languages. * Revision information covering e.g. revision number, state, release date, changes. Note that this information can be given in general as well as related to a particular company. * Document meta-data specific for a company Beside that a custom extension of model-data is possible by * Special data";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            // Apart from itself, it realizes only the base AUTOSAR object descriptor.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            {
              // Language, like Address.Value, is given no element type descriptor; it is optional
              // with bounds 0..1.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "Language";
              descriptor.XsdName = "LANGUAGE";
              descriptor.QualifiedName = "AdminData.language";
              descriptor.Description = @"This attribute specifies the master language of the document or the document fragment. The master language is the one in which the document is maintained and from which the other languages are derived from. In particular in case of inconsistencies, the information in the master language is priority.";
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "UsedLanguages";
              descriptor.XsdName = "USED-LANGUAGES";
              descriptor.QualifiedName = "AdminData.usedLanguages";
              descriptor.Description = @"This property specifies the languages which are provided in the document. Therefore it should only be specified in the top level admin data. For each language provided in the document there is one entry in MultilanguagePlainText. The content of each entry can be used for illustration of the language. The used language itself depends on the language attribute in the entry.";
              // UsedLanguages is a single optional element typed by the multi-language plain text
              // descriptor, even though its name is plural.
              descriptor.TypeDescriptors.Add(IMultiLanguagePlainTextHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              // DocRevisions is an unbounded collection typed by the doc revision descriptor.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "DocRevisions";
              descriptor.XsdName = "DOC-REVISIONS";
              descriptor.QualifiedName = "AdminData.docRevision";
              descriptor.Description = @"This allows to denote information about the current revision of the object. Note that information about previous revisions can also be logged here. The entries shall be sorted descendant by date in order to reflect the history. Therefore the most recent entry representing the current version is denoted first.";
              descriptor.TypeDescriptors.Add(IDocRevisionHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = Int32.MaxValue;
              // Marks the collection as ordered. Among the properties set up here, only this one
              // sets IsOrdered; its Description expects the newest revision first.
              descriptor.IsOrdered = true;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              // Sdgs is an unbounded collection of special data group descriptors.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "Sdgs";
              descriptor.XsdName = "SDGS";
              descriptor.QualifiedName = "AdminData.sdg";
              descriptor.Description = @"This property allows to keep special data which is not represented by the standard model. It can be utilized to keep e.g. tool specific data. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
              descriptor.TypeDescriptors.Add(ISdgHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = Int32.MaxValue;
              // Only this property is marked splitable. Its split key is the dotted path
              // sdg.sdgCaption.shortName, written as a verbatim string.
              descriptor.IsSplitable = true;
              descriptor.Splitkey = @"sdg.sdgCaption.shortName";
              descriptor.LifeCycleStatus = "valid";
            }
          }
          return _typeDescriptor;
        }
      }
    }
  }
  namespace Implementation
  {
    /// <summary>
    /// Holds the metadata for IAgeConstraint; it realizes nine interfaces, counting itself,
    /// including the timing constraint and traceable descriptors.
    /// </summary>
    public class IAgeConstraintHelper
    {
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAgeConstraint));
            _typeDescriptor.XsdName = "IAgeConstraint";
            _typeDescriptor.QualifiedName = "AgeConstraint";
            _typeDescriptor.Description = @"Constrains the [ARMetaClassRole{scope}{AgeConstraint}] by a [ARMetaClassRole{minimum}{AgeConstraint}] and [ARMetaClassRole{maximum}{AgeConstraint}] time boundary.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            // The self entry comes first, then the timing constraint, traceable and identifiable
            // chain, in the same order as the other helpers use for the shared parts.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
              // Maximum and Minimum use the same element type descriptor and the same 0..1 bounds,
              // so a constraint may give one bound, both, or neither.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "Maximum";
              descriptor.XsdName = "MAXIMUM";
              descriptor.QualifiedName = "AgeConstraint.maximum";
              descriptor.Description = @"The received event referenced by [ARMetaClassRole{scope}{AgeConstraint}] should not exceed this upper bound.";
              // The multidimensional time helper supplies the element type, and its descriptor is
              // built on first access if no earlier read has created it.
              descriptor.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "Minimum";
              descriptor.XsdName = "MINIMUM";
              descriptor.QualifiedName = "AgeConstraint.minimum";
              descriptor.Description = @"The received event referenced by [ARMetaClassRole{scope}{AgeConstraint}] should not precede this lower bound.";
              descriptor.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
            {
              // ScopeRef follows the same reference pattern as ServiceInterfaceDeploymentRef: an
              // optional single entry typed by an ObjectRef helper's descriptor.
              IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              descriptor.Name = "ScopeRef";
              descriptor.XsdName = "SCOPE-REF";
              descriptor.QualifiedName = "AgeConstraint.scope";
              descriptor.Description = @"[ARMetaClass{TimingDescriptionEvent}] to be constrained.";
              descriptor.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
              descriptor.LowerMultiplicity = 0;
              descriptor.UpperMultiplicity = 1;
              descriptor.LifeCycleStatus = "valid";
            }
          }
          // Returns the cached instance. On the first read it has just been filled, and on later
          // reads the build block is skipped.
          return _typeDescriptor;
        }
      }
    }
  }
}
