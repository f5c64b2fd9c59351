/*
 * Lazily builds and caches the type descriptor for the module configuration values interface, the
 * head element of one module's configuration. Besides its schema names and ten realized-interface
 * entries, it declares six property descriptors in a fixed sequence: a definition reference, an
 * edition, an implementation variant, a module description reference, a post-build flag and a
 * container collection. Reference and collection properties carry a type descriptor taken from
 * another helper, while the three plain value properties get none. Every property is optional,
 * with lower multiplicity 0.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// There are no comments for
    /// torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleConfigurationValuesHelper in the
    /// schema.
    /// </summary>
    public class IEcucModuleConfigurationValuesHelper
    {
        
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that the cached descriptor is
        /// returned unchanged.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before anything is added. That way the self-reference in
                    // the realized list, and any helper that reaches back during its own setup,
                    // receive this instance instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucModuleConfigurationValues));
                    _typeDescriptor.XsdName = "IEcucModuleConfigurationValues";
                    _typeDescriptor.QualifiedName = "EcucModuleConfigurationValues";
                    _typeDescriptor.Description = "Head of the configuration of one Module. A Module can be a BSW module as well as the RTE and ECU Infrastructure. As part of the BSW module description, the EcucModuleConfigurationValues element has two different roles: The recommendedConfiguration contains parameter values recommended by the BSW module vendor. The preconfiguredConfiguration contains values for those parameters which are fixed by the implementation and cannot be changed. These two EcucModuleConfigurationValues are used when the base EcucModuleConfigurationValues (as part of the base ECU configuration) is created to fill parameters with initial values.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Properties are registered one after another through AddNew, with the
                    // definition reference first and the containers last.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = "DefinitionRef";
                    property1.XsdName = "DEFINITION-REF";
                    // QualifiedName joins the type's qualified name and a lower-case role with a
                    // dot, as in EcucModuleConfigurationValues.definition, while Name holds the
                    // DefinitionRef form.
                    property1.QualifiedName = "EcucModuleConfigurationValues.definition";
                    property1.Description = "Reference to the definition of this EcucModuleConfigurationValues element. Typically, this is a vendor specific module configuration.";
                    // Reading the module-def reference helper here may build that helper's
                    // descriptor on its first use.
                    property1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleDefObjectRefHelper.TypeDescriptor);
                    // Bounds 0..1 mean the definition reference may be absent and at most one is
                    // allowed.
                    property1.LowerMultiplicity = 0;
                    property1.UpperMultiplicity = 1;
                    // Each of the six properties ends by setting LifeCycleStatus to valid, the
                    // same as the type itself.
                    property1.LifeCycleStatus = "valid";
                    // No type descriptor is added for the edition, unlike the reference
                    // properties; only names, description and 0..1 bounds are set.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = "EcucDefEdition";
                    property2.XsdName = "ECUC-DEF-EDITION";
                    property2.QualifiedName = "EcucModuleConfigurationValues.ecucDefEdition";
                    property2.Description = "This is the version info of the ModuleDef ECUC Parameter definition to which this values conform to / are based on. For the Definition of ModuleDef ECUC Parameters the AdminData shall be used to express the semantic changes. The compatibility rules between the definition and value revision labels is up to the modules vendor.";
                    property2.LowerMultiplicity = 0;
                    property2.UpperMultiplicity = 1;
                    property2.LifeCycleStatus = "valid";
                    // Same plain 0..1 pattern as the edition, again with no type descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property3.Name = "ImplementationConfigVariant";
                    property3.XsdName = "IMPLEMENTATION-CONFIG-VARIANT";
                    property3.QualifiedName = "EcucModuleConfigurationValues.implementationConfigVariant";
                    property3.Description = "Specifies the kind of deliverable this EcucModuleConfigurationValues element provides. If this element is not used in a particular role (e.g. preconfiguredConfiguration or recommendedConfiguration) then the value shall be one of VariantPreCompile, VariantLinkTime, VariantPostBuild.";
                    property3.LowerMultiplicity = 0;
                    property3.UpperMultiplicity = 1;
                    property3.LifeCycleStatus = "valid";
                    // Optional 0..1 reference whose target type comes from the BSW implementation
                    // reference helper.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property4.Name = "ModuleDescriptionRef";
                    property4.XsdName = "MODULE-DESCRIPTION-REF";
                    property4.QualifiedName = "EcucModuleConfigurationValues.moduleDescription";
                    property4.Description = "Referencing the BSW module description, which this EcucModuleConfigurationValues element is configuring. This is optional because the EcucModuleConfigurationValues element is also used to configure the ECU infrastructure (memory map) or Application SW-Cs. However in case the EcucModuleConfigurationValues are used to configure the module, the reference is mandatory in order to fetch module specific \"common\" published information.";
                    property4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswImplementationObjectRefHelper.TypeDescriptor);
                    property4.LowerMultiplicity = 0;
                    property4.UpperMultiplicity = 1;
                    property4.LifeCycleStatus = "valid";
                    // Plain optional value with no type descriptor; the default mentioned in its
                    // description text is not set anywhere in this descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property5.Name = "PostBuildVariantUsed";
                    property5.XsdName = "POST-BUILD-VARIANT-USED";
                    property5.QualifiedName = "EcucModuleConfigurationValues.postBuildVariantUsed";
                    property5.Description = "Indicates whether a module implementation has or plans to have (i.e., introduced at link or post-build time) new post-build variation points. TRUE means yes, FALSE means no. If the attribute is not defined, FALSE semantics shall be assumed.";
                    property5.LowerMultiplicity = 0;
                    property5.UpperMultiplicity = 1;
                    property5.LifeCycleStatus = "valid";
                    // The only collection in this descriptor: from 0 to int.MaxValue container
                    // entries, each typed by the container value helper's descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property6.Name = "Containers";
                    property6.XsdName = "CONTAINERS";
                    property6.QualifiedName = "EcucModuleConfigurationValues.container";
                    property6.Description = "Aggregates all containers that belong to this module configuration. atpVariation: [RS_ECUC_00078]";
                    property6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerValueHelper.TypeDescriptor);
                    property6.LowerMultiplicity = 0;
                    property6.UpperMultiplicity = int.MaxValue;
                    // Splitable on a two-path key: the container's short name and its variation
                    // point's short label.
                    property6.IsSplitable = true;
                    property6.Splitkey = "container.shortName, container.variationPoint.shortLabel";
                    // Only this property sets LatestBindingTime, to postBuild; the other five
                    // leave it unset.
                    property6.LatestBindingTime = "postBuild";
                    property6.LifeCycleStatus = "valid";
                }
                // Returns the cached instance on every read after the first.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore 1591
