/*
 * Lazily builds and caches the metadata descriptor for IDltApplication, the element describing the
 * source application of log and trace messages. The first read of TypeDescriptor creates it and
 * lists seven realized interface descriptors, including its own. It then appends three properties
 * in order: an optional application description, an optional application id and a variable-length
 * collection of context references. Later reads return the same instance. The Contexts property
 * also carries split and binding-time settings that the other two do not.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDltApplication</p>
    // </summary>
    public class IDltApplicationHelper
    {
        
        /// <summary>
        /// Cache for the single descriptor; it is set once inside the getter and never cleared by
        /// this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before any Add call so that re-entry through this class's
                    // own getter, as on the next lines, sees the instance being built.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDltApplication ));
                    _typeDescriptor.XsdName = "IDltApplication";
                    _typeDescriptor.QualifiedName = "DltApplication";
                    _typeDescriptor.Description = "This meta-class represents the application from which the log and trace message originates.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltApplicationHelper.TypeDescriptor);
                    // Each helper read below builds that helper's descriptor if it has not been
                    // built yet, so the first access here can fan out across several classes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // ApplicationDescription and ApplicationId take no TypeDescriptors entries;
                    // only Contexts names an element type.
                    IPropertyDescriptor ApplicationDescriptionPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ApplicationDescriptionPropertyDescriptor.Name = "ApplicationDescription";
                    ApplicationDescriptionPropertyDescriptor.XsdName = "APPLICATION-DESCRIPTION";
                    ApplicationDescriptionPropertyDescriptor.QualifiedName = "DltApplication.applicationDescription";
                    ApplicationDescriptionPropertyDescriptor.Description = "This attribute can be used to describe the applicationId that is used in the log and trace message in more detail.";
                    // Bounds 0..1: the description may be absent but appears at most once.
                    ApplicationDescriptionPropertyDescriptor.LowerMultiplicity = 0;
                    ApplicationDescriptionPropertyDescriptor.UpperMultiplicity = 1;
                    ApplicationDescriptionPropertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor ApplicationIdPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ApplicationIdPropertyDescriptor.Name = "ApplicationId";
                    ApplicationIdPropertyDescriptor.XsdName = "APPLICATION-ID";
                    ApplicationIdPropertyDescriptor.QualifiedName = "DltApplication.applicationId";
                    ApplicationIdPropertyDescriptor.Description = "This attribute identifies the SW-C/BSW module in the log and trace message.";
                    // ApplicationId is also optional, with the same 0..1 bounds.
                    ApplicationIdPropertyDescriptor.LowerMultiplicity = 0;
                    ApplicationIdPropertyDescriptor.UpperMultiplicity = 1;
                    ApplicationIdPropertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor ContextsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ContextsPropertyDescriptor.Name = "Contexts";
                    ContextsPropertyDescriptor.XsdName = "CONTEXTS";
                    ContextsPropertyDescriptor.QualifiedName = "DltApplication.context";
                    ContextsPropertyDescriptor.Description = "Definition of ContextIds for the Application. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // Each context entry is typed by the conditional DLT context reference
                    // descriptor, the only element type allowed in this collection.
                    ContextsPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltContextRefConditionalHelper.TypeDescriptor);
                    ContextsPropertyDescriptor.LowerMultiplicity = 0;
                    // Bounds of 0 to int.MaxValue allow an empty list or any number of entries.
                    ContextsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    // Unlike the other properties, Contexts is marked splittable; its key string
                    // lists two property paths separated by a comma.
                    ContextsPropertyDescriptor.IsSplitable = true;
                    ContextsPropertyDescriptor.Splitkey = "context.dltContext, context.variationPoint.shortLabel";
                    // Latest binding time recorded for this property, stored as a plain string.
                    ContextsPropertyDescriptor.LatestBindingTime = "systemDesignTime";
                    ContextsPropertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}
