/*
 * Builds the descriptor for IProvidedSomeipServiceInstance once and caches it; the descriptor
 * describes the configuration of a provided SOME/IP service instance. On the first read the static
 * getter creates the descriptor and sets its names and flags. It then lists fourteen realized
 * interface descriptors, itself first, and appends nine property descriptors in a fixed order.
 * Four properties are lists bounded only by int.MaxValue and the other five are optional single
 * values. Four of those single values carry no type descriptor. Every later read returns the same
 * object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;

	/// <summary>This helper class provides functionality related to interface IProvidedSomeipServiceInstance. Do not use this class directly.</summary>
	public class IProvidedSomeipServiceInstanceHelper
	{
		#region Type descriptors
		
		/// <summary>
		/// Null until the first read of TypeDescriptor. After that it holds the only descriptor
		/// this class ever hands out.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Provides type information for the IProvidedSomeipServiceInstance type.</summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Name(System.String)", Justification="Member names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			    // Guards the one-time build. Once the field is set, it is returned untouched.
			    if( _typeDescriptor == null)  
			    {
			        // This assignment must come before the first realized-interface Add. That line
			        // reads this property again and relies on the field being non-null already,
			        // which avoids endless recursion.
			        _typeDescriptor = new TypeDescriptor(typeof (IProvidedSomeipServiceInstance));
			        _typeDescriptor.XsdName = "IProvidedSomeipServiceInstance";
			        _typeDescriptor.QualifiedName = "ProvidedSomeipServiceInstance";
			        _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of SOME/IP.";
			        _typeDescriptor.IsInterface = true;
			        _typeDescriptor.LifeCycleStatus = "valid";
			        // The nested read returns the partly built descriptor, so the type lists
			        // itself first among its realized interfaces.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedApServiceInstanceHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
			        // GalroDorElementHelper is used as it stands. Like the other helpers, its
			        // TypeDescriptor getter runs here and builds its descriptor on first use.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
			        // AddNew is called once per property, in the order the properties appear here,
			        // which is alphabetical by Name. CapabilityRecords comes first and
			        // ServiceInstanceId last.
			        IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p1.Name = "CapabilityRecords";
			        p1.XsdName = "CAPABILITY-RECORDS";
			        p1.QualifiedName = "ProvidedSomeipServiceInstance.capabilityRecord";
			        // The description says this aggregation's variation point shall not exist in
			        // models. Nothing in this getter checks that.
			        p1.Description = "A sequence of records to store arbitrary name/value pairs conveying additional information about the named service. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
			        p1.TypeDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor);
			        p1.LowerMultiplicity = 0;
			        // A lower bound of 0 and an upper bound of int.MaxValue make this a list that
			        // may be empty or may hold any number of records up to that limit.
			        p1.UpperMultiplicity = int.MaxValue;
			        // Only this property sets IsOrdered. Of the four list properties, only the
			        // capability records are flagged as ordered.
			        p1.IsOrdered = true;
			        p1.LifeCycleStatus = "valid";
			        IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p2.Name = "EventPropss";
			        p2.XsdName = "EVENT-PROPSS";
			        p2.QualifiedName = "ProvidedSomeipServiceInstance.eventProps";
			        p2.Description = "Configuration settings for individual events that are provided by the ServiceInstance.";
			        p2.TypeDescriptors.Add(ISomeipEventPropsHelper.TypeDescriptor);
			        p2.LowerMultiplicity = 0;
			        p2.UpperMultiplicity = int.MaxValue;
			        p2.LifeCycleStatus = "valid";
			        IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
			        // LoadBalancingPriority gets no entry in TypeDescriptors, unlike the list and
			        // reference properties. The same holds for LoadBalancingWeight, Priority and
			        // ServiceInstanceId.
			        p3.Name = "LoadBalancingPriority";
			        p3.XsdName = "LOAD-BALANCING-PRIORITY";
			        p3.QualifiedName = "ProvidedSomeipServiceInstance.loadBalancingPriority";
			        p3.Description = "This attribute is used to specify the priority in the load balancing option of SOME/IP that is added to the OfferService. When a client searches for all service instances of a service, the client shall choose the service instance with highest priority if one is defined.";
			        p3.LowerMultiplicity = 0;
			        p3.UpperMultiplicity = 1;
			        p3.LifeCycleStatus = "valid";
			        IPropertyDescriptor p4 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p4.Name = "LoadBalancingWeight";
			        p4.XsdName = "LOAD-BALANCING-WEIGHT";
			        p4.QualifiedName = "ProvidedSomeipServiceInstance.loadBalancingWeight";
			        p4.Description = "This attribute is used to specify the weight in the load balancing option of SOME/IP that is added to the OfferService. When a client searches for all service instances of a service, the client shall choose the service instance with highest priority if one is defined. If several service instances exist with the highest priority the service instance shall be chosen based on the weights of the service instances.";
			        p4.LowerMultiplicity = 0;
			        p4.UpperMultiplicity = 1;
			        p4.LifeCycleStatus = "valid";
			        // MethodResponsePropss is built like EventPropss: an unordered list with lower
			        // bound 0 and upper bound int.MaxValue, typed by the method-props helper's
			        // descriptor.
			        IPropertyDescriptor p5 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p5.Name = "MethodResponsePropss";
			        p5.XsdName = "METHOD-RESPONSE-PROPSS";
			        p5.QualifiedName = "ProvidedSomeipServiceInstance.methodResponseProps";
			        p5.Description = "Configuration settings for individual methods that are provided by the ServiceInstance.";
			        p5.TypeDescriptors.Add(ISomeipMethodPropsHelper.TypeDescriptor);
			        p5.LowerMultiplicity = 0;
			        p5.UpperMultiplicity = int.MaxValue;
			        p5.LifeCycleStatus = "valid";
			        IPropertyDescriptor p6 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p6.Name = "Priority";
			        p6.XsdName = "PRIORITY";
			        p6.QualifiedName = "ProvidedSomeipServiceInstance.priority";
			        // The 0 to 7 range exists only in this description string. The descriptor
			        // stores the 0 to 1 multiplicity and no bounds on the value itself.
			        p6.Description = "This attribute defines the VLAN frame priority for SOME/IP messages that are resulting from this ProvidedSomeipServiceInstance (Method and Event communication). Values from 0 (best effort) to 7 (highest) are allowed.";
			        p6.LowerMultiplicity = 0;
			        p6.UpperMultiplicity = 1;
			        p6.LifeCycleStatus = "valid";
			        IPropertyDescriptor p7 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p7.Name = "ProvidedEventGroups";
			        p7.XsdName = "PROVIDED-EVENT-GROUPS";
			        p7.QualifiedName = "ProvidedSomeipServiceInstance.providedEventGroup";
			        p7.Description = "List of EventGroups that are provided by the Service Instance.";
			        // This list of event groups is typed by the provided-event-group helper's
			        // descriptor. Like EventPropss and MethodResponsePropss, it is unordered and
			        // bounded only by int.MaxValue.
			        p7.TypeDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor);
			        p7.LowerMultiplicity = 0;
			        p7.UpperMultiplicity = int.MaxValue;
			        p7.LifeCycleStatus = "valid";
			        IPropertyDescriptor p8 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p8.Name = "SdServerConfigRef";
			        p8.XsdName = "SD-SERVER-CONFIG-REF";
			        p8.QualifiedName = "ProvidedSomeipServiceInstance.sdServerConfig";
			        p8.Description = "Server specific configuration settings relevant for the SOME/IP service discovery.";
			        // This is the only single-valued property here with a type descriptor, which
			        // comes from the server service-instance config reference helper.
			        p8.TypeDescriptors.Add(ISomeipSdServerServiceInstanceConfigObjectRefHelper.TypeDescriptor);
			        p8.LowerMultiplicity = 0;
			        p8.UpperMultiplicity = 1;
			        p8.LifeCycleStatus = "valid";
			        IPropertyDescriptor p9 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p9.Name = "ServiceInstanceId";
			        p9.XsdName = "SERVICE-INSTANCE-ID";
			        p9.QualifiedName = "ProvidedSomeipServiceInstance.serviceInstanceId";
			        // The reserved value 65535 is likewise recorded only as description text. This
			        // getter does not check it.
			        p9.Description = "Identification number that is used by SOME/IP service discovery to identify the instance of the service. The value 65535 for service instance id is reserved and should not be used.";
			        p9.LowerMultiplicity = 0;
			        p9.UpperMultiplicity = 1;
			        p9.LifeCycleStatus = "valid";
			    }
			    // Every caller gets this same instance.
			    return _typeDescriptor;
			}
		}
		
		#endregion

	}
}
