/*
 * Builds and caches on first read the descriptor for IIamModuleInstantiation, a type whose
 * life-cycle status is recorded as "removed". The getter stores the new descriptor in the static
 * field first and adds it to its own realized interfaces. It then lists the module-instantiation,
 * structure, identification and referencing interfaces it builds on. Three property descriptors
 * follow, each also marked "removed": an unbounded, splittable list of grant references and two
 * optional switches with no type descriptor attached. Each description text repeats the removed
 * status, so the text alone also carries it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IEnumerable = System.Collections.IEnumerable;
    using IEnumerator = System.Collections.IEnumerator;

    /// <summary>
    /// This meta-class represents the ability to define a definition of an IAM instantiation.
    /// </summary>
    public class IIamModuleInstantiationHelper
    {
        /// <summary>
        /// Gets the TypeDescriptor object which describes the structure/pattern of the class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IIamModuleInstantiation));
                    _typeDescriptor.XsdName = "IIamModuleInstantiation";
                    _typeDescriptor.QualifiedName = "IamModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a definition of an IAM instantiation.";
                    _typeDescriptor.IsInterface = true;
                    // This is the status of the type as a whole, and its three properties below
                    // carry the same value.
                    _typeDescriptor.LifeCycleStatus = "removed"; // LifeCycleStatus
                    // This read works only because the field is already non-null; with the order
                    // reversed, it would re-enter the build endlessly.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIamModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor property;
                    // Each AddNew supplies a fresh property descriptor, and the lines after it
                    // fill that descriptor in before the next one is requested through the same
                    // local variable.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "GrantRefs";
                    property.XsdName = "GRANT-REFS";
                    property.QualifiedName = "IamModuleInstantiation.grant";
                    property.Description = "This reference identifies the applicable Grants for this IamModuleInstantiation. [LifeCycleStatus = REMOVED!!!]";
                    // The elements are described by the GrantObjectRef descriptor, so the list
                    // holds references rather than the grants themselves.
                    property.TypeDescriptors.Add(IGrantObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // Int32.MaxValue serves as the unbounded upper limit, so zero or any number of
                    // grant references are allowed.
                    property.UpperMultiplicity = Int32.MaxValue;
                    // This is the only property of this type marked splittable, and it uses the
                    // split key "grant".
                    property.IsSplitable = true;
                    property.Splitkey = "grant";
                    property.LifeCycleStatus = "removed";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "LocalComAccessControlEnabled";
                    property.XsdName = "LOCAL-COM-ACCESS-CONTROL-ENABLED";
                    property.QualifiedName = "IamModuleInstantiation.localComAccessControlEnabled";
                    property.Description = "This switch activates the policy enforcement in Communication Management on local applications. [LifeCycleStatus = REMOVED!!!]";
                    // This is an optional single value, and unlike the grant list, no entry is
                    // added to TypeDescriptors for it; RemoteAccessControlEnabled below follows
                    // the same pattern.
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "removed";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "RemoteAccessControlEnabled";
                    property.XsdName = "REMOTE-ACCESS-CONTROL-ENABLED";
                    property.QualifiedName = "IamModuleInstantiation.remoteAccessControlEnabled";
                    property.Description = "This switch activates the check of the remote subject. [LifeCycleStatus = REMOVED!!!]";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "removed";
                }
				return _typeDescriptor;
            }
        }
        
        #region Fields

        private static ITypeDescriptor _typeDescriptor;
        #endregion

    } // class IIamModuleInstantiationHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
