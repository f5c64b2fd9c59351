/*
 * Builds and caches the type descriptor for the secure-communication configuration interface,
 * which names one service-interface element to protect and holds its security parameters. The
 * TypeDescriptor getter runs once: it creates the descriptor, stores it at once in the static
 * field, lists the six interfaces it realizes (itself first), then adds eleven property
 * descriptors in alphabetical order of Name. Three of these are plain attributes with no target
 * types, and eight are references whose allowed target comes from an event, field or method
 * deployment object-reference helper. All eleven are optional and single-valued, with multiplicity
 * 0..1.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This helper class defines the TypeDescriptor configuration for the object IServiceInterfaceElementSecureComConfig.
    /// </summary>
    public class IServiceInterfaceElementSecureComConfigHelper
    {

        #region Properties

        /// <summary>
        /// Lazily filled cache shared by every caller. A non-null value means the full build below
        /// has already run.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor of the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the new instance before the self-registration is what stops the
                    // nested TypeDescriptor read from building a second descriptor or recursing
                    // endlessly.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceElementSecureComConfig));
                    _typeDescriptor.XsdName = "IServiceInterfaceElementSecureComConfig";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceElementSecureComConfig";
                    _typeDescriptor.Description = "This element allows to secure the communication of the referenced ServiceInterface element.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The type lists itself as a realized interface, followed by its chain of base
                    // interfaces from Identifiable down to the foundation object helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Init Members of IServiceInterfaceElementSecureComConfig

                    // This one variable is reused for every member. Each AddNew call appends a
                    // fresh entry to PropertyDescriptors, so the assignments after it configure
                    // only that newest entry.
                    IPropertyDescriptor _member;

                    // Attribute 'IServiceInterfaceElementSecureComConfig.dataId'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // Attribute members such as this one add no TypeDescriptors; only the
                    // reference members below name a target descriptor.
                    _member.Name = @"DataId";
                    _member.XsdName = "DATA-ID";
                    // QualifiedName joins the model class name and the lower-camel model member
                    // name, while Name is the C# property name and XsdName is the hyphenated
                    // upper-case XML tag.
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.dataId";
                    _member.Description = @"This attribute defines a unique numerical identifier for the referenced ServiceInterface element.";
                    // Multiplicity 0..1 makes the attribute optional and allows at most one value.
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'event'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // Reference members carry the suffix Ref in Name and -REF in XsdName, while
                    // their QualifiedName keeps the bare model member name.
                    _member.Name = @"EventRef";
                    _member.XsdName = "EVENT-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.event";
                    _member.Description = @"Reference to an event that is protected by a security protocol.";
                    // An event reference accepts only targets described by the service event
                    // deployment object-reference helper.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceEventDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'fieldNotifier'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"FieldNotifierRef";
                    _member.XsdName = "FIELD-NOTIFIER-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.fieldNotifier";
                    _member.Description = @"Reference to a field notifier that is protected by a security protocol.";
                    // The field notifier, the getter call and return, and the setter call and
                    // return all share the service field deployment object-reference helper as
                    // their one allowed target type.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Attribute 'IServiceInterfaceElementSecureComConfig.freshnessValueId'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // Like DataId, this attribute has no target type list and is optional, with
                    // multiplicity 0..1.
                    _member.Name = @"FreshnessValueId";
                    _member.XsdName = "FRESHNESS-VALUE-ID";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.freshnessValueId";
                    _member.Description = @"This attribute defines the Id of the Freshness Value.";
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'getterCall'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"GetterCallRef";
                    _member.XsdName = "GETTER-CALL-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.getterCall";
                    _member.Description = @"Reference to a field getter call message that is protected by a security protocol.";
                    // The getter call reference takes the same field deployment target as the
                    // field notifier. Only its names and description tell the two apart.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'getterReturn'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"GetterReturnRef";
                    _member.XsdName = "GETTER-RETURN-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.getterReturn";
                    _member.Description = @"Reference to a field getter return message that is protected by a security protocol.";
                    // The getter return reference also points at a field deployment. Call and
                    // return are kept as separate members so that each message can be configured
                    // on its own.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'methodCall'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"MethodCallRef";
                    _member.XsdName = "METHOD-CALL-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.methodCall";
                    _member.Description = @"Reference to a method call message that is protected by a security protocol.";
                    // The method call and method return references both point at the service
                    // method deployment object-reference helper.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceMethodDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'methodReturn'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"MethodReturnRef";
                    _member.XsdName = "METHOD-RETURN-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.methodReturn";
                    _member.Description = @"Reference to a method return message that is protected by a security protocol.";
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceMethodDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Attribute 'IServiceInterfaceElementSecureComConfig.securedRxVerification'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // The third and last attribute member. With multiplicity 0..1, leaving it out
                    // is allowed by the descriptor.
                    _member.Name = @"SecuredRxVerification";
                    _member.XsdName = "SECURED-RX-VERIFICATION";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.securedRxVerification";
                    _member.Description = @"This attribute defines whether the ServiceInterface element shall verify its security credentials during reception.";
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'setterCall'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"SetterCallRef";
                    _member.XsdName = "SETTER-CALL-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.setterCall";
                    _member.Description = @"Reference to a field setter call message that is protected by a security protocol.";
                    // The setter call reference is another reference to a field deployment,
                    // following the same pattern as the getter members.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'setterReturn'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"SetterReturnRef";
                    _member.XsdName = "SETTER-RETURN-REF";
                    _member.QualifiedName = @"ServiceInterfaceElementSecureComConfig.setterReturn";
                    _member.Description = @"Reference to a field setter return message that is protected by a security protocol.";
                    // This is the eleventh and last member. Adding a member later means another
                    // AddNew block with its own Name, XsdName, QualifiedName and multiplicity.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    #endregion //Init Members of IServiceInterfaceElementSecureComConfig
                }
                // Every later call skips the build and returns the cached descriptor.
                return _typeDescriptor;
            }
        }

        #endregion // Properties
    }
}
