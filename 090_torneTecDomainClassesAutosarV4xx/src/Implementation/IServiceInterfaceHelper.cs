/*
 * Builds the metadata descriptor for the IServiceInterface type on first read and caches it for
 * the rest of the process. The descriptor holds its XML schema name, qualified model name,
 * description, the interface descriptors it realizes and six property descriptors. The static
 * TypeDescriptor getter keeps the result in _typeDescriptor and returns that same instance on
 * every later read. Building it reads the TypeDescriptor of many sibling helpers, so this first
 * read can trigger their first reads in turn. The descriptor is stored in the field before any of
 * those calls, so a re-entrant read, including this getter's read of itself, gets the instance
 * instead of recursing again.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to define a PortInterface that consists of a heterogeneous collection of methods, events and fields.
    /// </summary>
    public class IServiceInterfaceHelper
    {
        /// <summary>
        /// Cache for the built descriptor. It is null until the first read of TypeDescriptor, then
        /// holds one instance shared by every caller for the life of the process.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Builds the shared descriptor on demand and returns it, so callers never need to
        /// initialize anything beforehand.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
        	get
        	{
        	    // A read that finds the field null runs the whole setup below. A read that finds
        	    // it set skips straight to the return, so the lists are filled once per cached
        	    // instance.
        	    if (_typeDescriptor == null)
        	    {
        	        // The descriptor is put in the field before the rest of the setup. The
        	        // self-reference a few lines down, and any re-entrant read from another
        	        // helper, then sees a non-null field and returns this instance instead of
        	        // recursing without end. Such a read receives the descriptor while it is still
        	        // only partly filled.
        	        _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInterface));
        	        _typeDescriptor.XsdName = "IServiceInterface";
        	        _typeDescriptor.QualifiedName = "ServiceInterface";
        	        _typeDescriptor.Description = "This represents the ability to define a PortInterface that consists of a heterogeneous collection of methods, events and fields.";
        	        _typeDescriptor.IsInterface = true;
        	        _typeDescriptor.LifeCycleStatus = "valid";
        	        // This reads this same getter. Because the field is already set, it returns
        	        // the instance under construction, so the descriptor lists itself first among
        	        // its realized interfaces, ahead of its base descriptors.
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceHelper.TypeDescriptor);
        	        // The remaining entries name each more general interface the type realizes.
        	        // All come from this namespace except IAutosarObjectHelper, which is taken
        	        // from the Foundation namespace and added last.
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	        // MajorVersion has lower 0 and upper 1, which makes it an optional single
        	        // value. Unlike the four collections below, neither this property nor
        	        // MinorVersion gets an element type descriptor, a split key or a binding time.
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor.Name = "MajorVersion";
        	        propertyDescriptor.XsdName = "MAJOR-VERSION";
        	        propertyDescriptor.QualifiedName = "ServiceInterface.majorVersion";
        	        propertyDescriptor.Description = "Major version of the service contract.";
        	        propertyDescriptor.LowerMultiplicity = 0;
        	        propertyDescriptor.UpperMultiplicity = 1;
        	        propertyDescriptor.LifeCycleStatus = "valid";
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor2.Name = "MinorVersion";
        	        propertyDescriptor2.XsdName = "MINOR-VERSION";
        	        propertyDescriptor2.QualifiedName = "ServiceInterface.minorVersion";
        	        propertyDescriptor2.Description = "Minor version of the service contract.";
        	        propertyDescriptor2.LowerMultiplicity = 0;
        	        propertyDescriptor2.UpperMultiplicity = 1;
        	        propertyDescriptor2.LifeCycleStatus = "valid";
        	        // Events, Fields, Methods and Triggers follow one pattern. Lower 0 and upper
        	        // int.MaxValue make each an optional, unbounded list, and each attaches
        	        // exactly one element type descriptor read from another helper.
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor3.Name = "Events";
        	        propertyDescriptor3.XsdName = "EVENTS";
        	        propertyDescriptor3.QualifiedName = "ServiceInterface.event";
        	        propertyDescriptor3.Description = "This represents the collection of events defined in the context of a ServiceInterface.";
        	        // Events use the variable data prototype descriptor as their element type, so
        	        // reading this descriptor also causes the first read of
        	        // IVariableDataPrototypeHelper if it has not been built yet.
        	        propertyDescriptor3.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeHelper.TypeDescriptor);
        	        propertyDescriptor3.LowerMultiplicity = 0;
        	        propertyDescriptor3.UpperMultiplicity = int.MaxValue;
        	        // The list is marked splitable with a key of two comma-separated paths: the
        	        // element's shortName and its variationPoint.shortLabel. Fields, methods and
        	        // triggers repeat the same two-part key, each with its own role name in front.
        	        propertyDescriptor3.IsSplitable = true;
        	        propertyDescriptor3.Splitkey = "event.shortName, event.variationPoint.shortLabel";
        	        // The latest binding time is blueprintDerivationTime here and on the other
        	        // three collections.
        	        propertyDescriptor3.LatestBindingTime = "blueprintDerivationTime";
        	        propertyDescriptor3.LifeCycleStatus = "valid";
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor4.Name = "Fields";
        	        propertyDescriptor4.XsdName = "FIELDS";
        	        propertyDescriptor4.QualifiedName = "ServiceInterface.field";
        	        propertyDescriptor4.Description = "This represents the collection of fields defined in the context of a ServiceInterface.";
        	        // Fields take their element type from IFieldHelper, which differs from the
        	        // descriptor used for events even though both collections share every other
        	        // setting.
        	        propertyDescriptor4.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldHelper.TypeDescriptor);
        	        propertyDescriptor4.LowerMultiplicity = 0;
        	        propertyDescriptor4.UpperMultiplicity = int.MaxValue;
        	        propertyDescriptor4.IsSplitable = true;
        	        propertyDescriptor4.Splitkey = "field.shortName, field.variationPoint.shortLabel";
        	        propertyDescriptor4.LatestBindingTime = "blueprintDerivationTime";
        	        propertyDescriptor4.LifeCycleStatus = "valid";
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor5.Name = "Methods";
        	        propertyDescriptor5.XsdName = "METHODS";
        	        propertyDescriptor5.QualifiedName = "ServiceInterface.method";
        	        propertyDescriptor5.Description = "This represents the collection of methods defined in the context of a ServiceInterface.";
        	        // Methods take their element type from the client-server operation descriptor.
        	        propertyDescriptor5.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationHelper.TypeDescriptor);
        	        propertyDescriptor5.LowerMultiplicity = 0;
        	        propertyDescriptor5.UpperMultiplicity = int.MaxValue;
        	        propertyDescriptor5.IsSplitable = true;
        	        propertyDescriptor5.Splitkey = "method.shortName, method.variationPoint.shortLabel";
        	        propertyDescriptor5.LatestBindingTime = "blueprintDerivationTime";
        	        propertyDescriptor5.LifeCycleStatus = "valid";
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor6.Name = "Triggers";
        	        propertyDescriptor6.XsdName = "TRIGGERS";
        	        propertyDescriptor6.QualifiedName = "ServiceInterface.trigger";
        	        propertyDescriptor6.Description = "This represents the collection of triggers defined in the context of a ServiceInterface.";
        	        // Triggers take their element type from ITriggerHelper and otherwise repeat
        	        // the settings of the three collections above.
        	        propertyDescriptor6.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerHelper.TypeDescriptor);
        	        propertyDescriptor6.LowerMultiplicity = 0;
        	        propertyDescriptor6.UpperMultiplicity = int.MaxValue;
        	        propertyDescriptor6.IsSplitable = true;
        	        propertyDescriptor6.Splitkey = "trigger.shortName, trigger.variationPoint.shortLabel";
        	        propertyDescriptor6.LatestBindingTime = "blueprintDerivationTime";
        	        propertyDescriptor6.LifeCycleStatus = "valid";
        	    }

            	// Returns the cached instance. All callers share it, so any later change to its
            	// lists is seen by every reader.
            	return _typeDescriptor;
            }
        }
    }
}
