/*
 * Builds a metadata descriptor for the IDoIpInstantiation interface on the first request and
 * returns that same instance on every later read. The getter creates the descriptor and sets its
 * names and description. It then lists the interface descriptors the type realizes by reading
 * other helpers' TypeDescriptor properties. Last, it appends ten property descriptors that record
 * each member's name, XSD element name, qualified name, allowed element types and multiplicity.
 * The static field is the only state, and it is written before anything is filled in so that the
 * self-reference in the realized-interface list resolves without endless recursion.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.ComponentModel;

   using torneTec.DomainClasses;
   using torneTec.DomainClasses.Autosar;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   ///   
   /// Helper class that provides static type information and access functionality for 
   /// instances that realize or implement the <see cref="IDoIpInstantiation"/> interface.
   /// <para>
   /// <b>Autosar Type Definition XSD-Name:</b> IDoIpInstantiation</para>
   /// <para>
   /// <b>Autosar Type Definition Description:</b> This meta-class defines the attributes for the DoIP configuration on a specific machine.
   /// </para>
   /// <para>
   /// <b>Life cycle info:</b><br></br> valid
   /// </para>
   /// </summary>
   public class IDoIpInstantiationHelper
   {
      /// <summary>
      /// Cache for the descriptor; it stays null until the first read of TypeDescriptor and then
      /// holds the one instance handed to all callers.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Lazily built descriptor for IDoIpInstantiation; every caller receives the same object, so
      /// a change made to it through one caller is seen by all of them.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      { 
      	get
      	{
      		// Only the first read takes this branch; each later read skips straight to the return
      		// below.
      		if (_typeDescriptor == null)
      		{
      			// The field is assigned before any list is filled, so a nested read of
      			// TypeDescriptor during construction, such as the one a few lines below, finds a
      			// non-null value and returns this partly built object instead of starting
      			// construction again.
      			_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDoIpInstantiation));
      			_typeDescriptor.XsdName = "IDoIpInstantiation";
      			// The qualified name is the XSD name without the leading I, and it is the prefix
      			// of every property QualifiedName below, e.g. "DoIpInstantiation.eid".
      			_typeDescriptor.QualifiedName = "DoIpInstantiation";
      			_typeDescriptor.Description = "This meta-class defines the attributes for the DoIP configuration on a specific machine.";
      			_typeDescriptor.IsInterface = true;
      			_typeDescriptor.LifeCycleStatus = "valid";
      			// Reading TypeDescriptor here re-enters this getter; since the field is already
      			// set, the call returns this same descriptor, so the first entry in the list is
      			// the descriptor itself.
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
      			// The remaining entries come from other helpers' descriptors, each built on its
      			// own first read, and they are added in the order written here.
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
      			
      			// AddNew supplies a fresh property descriptor attached to this type, and the
      			// following lines fill in its fields one by one.
      			IPropertyDescriptor createdPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor0.Name = "DoIpDesignRef";
      			createdPropertyDescriptor0.XsdName = "DO-IP-DESIGN-REF";
      			// The three names differ in form: "DoIpDesignRef", "DO-IP-DESIGN-REF" and
      			// "DoIpInstantiation.doIpDesign", where the qualified form keeps the member name
      			// without the Ref suffix.
      			createdPropertyDescriptor0.QualifiedName = "DoIpInstantiation.doIpDesign";
      			createdPropertyDescriptor0.Description = "Reference to the DoIP Design that this DoIpInstantiation implements.";
      			// The allowed value type is given by another helper's descriptor; properties with
      			// no such line, like Eid below, register no element type at all.
      			createdPropertyDescriptor0.TypeDescriptors.Add(IDoIpFunctionalClusterDesignObjectRefHelper.TypeDescriptor);
      			// A lower bound of 0 and an upper bound of 1 mark the member as optional and
      			// single-valued.
      			createdPropertyDescriptor0.LowerMultiplicity = 0;
      			createdPropertyDescriptor0.UpperMultiplicity = 1;
      			createdPropertyDescriptor0.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor1.Name = "Eid";
      			createdPropertyDescriptor1.XsdName = "EID";
      			createdPropertyDescriptor1.QualifiedName = "DoIpInstantiation.eid";
      			// Entries whose status is "removed" are still registered, so the descriptor lists
      			// all ten members regardless of status; the Description text repeats that status
      			// in brackets.
      			createdPropertyDescriptor1.Description = "Configured EID (Entity ID) used for VehicleIdentification Request. [LifeCycleStatus = REMOVED!!!]";
      			createdPropertyDescriptor1.LowerMultiplicity = 0;
      			createdPropertyDescriptor1.UpperMultiplicity = 1;
      			createdPropertyDescriptor1.LifeCycleStatus = "removed";
      			
      			IPropertyDescriptor createdPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor2.Name = "EntityStatusMaxByteFieldUse";
      			createdPropertyDescriptor2.XsdName = "ENTITY-STATUS-MAX-BYTE-FIELD-USE";
      			createdPropertyDescriptor2.QualifiedName = "DoIpInstantiation.entityStatusMaxByteFieldUse";
      			createdPropertyDescriptor2.Description = "This attribute is used to distinguish the optional support of the Max data size element of a diagnostic entity status response. [LifeCycleStatus = REMOVED!!!]";
      			createdPropertyDescriptor2.LowerMultiplicity = 0;
      			createdPropertyDescriptor2.UpperMultiplicity = 1;
      			createdPropertyDescriptor2.LifeCycleStatus = "removed";
      			
      			IPropertyDescriptor createdPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor3.Name = "Gid";
      			createdPropertyDescriptor3.XsdName = "GID";
      			createdPropertyDescriptor3.QualifiedName = "DoIpInstantiation.gid";
      			// The rule for using a configured GID versus retrieving one lives only in this
      			// description; the descriptor records no value constraint beyond multiplicity.
      			createdPropertyDescriptor3.Description = "Configured GID (Group ID) used for VehicleIdentificationRequest. If configured, take this value (and set \"Further action required\" byte to 0x00=\"No further action required\"), if not configured use ServiceInterface DoIPGroupIdentification to retrieve GID and further action required values.";
      			createdPropertyDescriptor3.LowerMultiplicity = 0;
      			createdPropertyDescriptor3.UpperMultiplicity = 1;
      			createdPropertyDescriptor3.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor4.Name = "GidInvalidityPattern";
      			createdPropertyDescriptor4.XsdName = "GID-INVALIDITY-PATTERN";
      			createdPropertyDescriptor4.QualifiedName = "DoIpInstantiation.gidInvalidityPattern";
      			// The 0-or-255 restriction is stated only in the text; nothing in this descriptor
      			// enforces it.
      			createdPropertyDescriptor4.Description = "Specifies the Byte pattern that is used for response messages if no valid GID could be retrieved. Only the value 0 or 255 is allowed. [LifeCycleStatus = REMOVED!!!]";
      			createdPropertyDescriptor4.LowerMultiplicity = 0;
      			createdPropertyDescriptor4.UpperMultiplicity = 1;
      			createdPropertyDescriptor4.LifeCycleStatus = "removed";
      			
      			IPropertyDescriptor createdPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor5.Name = "LogicalAddress";
      			createdPropertyDescriptor5.XsdName = "LOGICAL-ADDRESS";
      			createdPropertyDescriptor5.QualifiedName = "DoIpInstantiation.logicalAddress";
      			createdPropertyDescriptor5.Description = "Describes the logical address of the DoIP entity, which is used for VehicleAnnouncement and RoutingActivation responses.";
      			createdPropertyDescriptor5.LowerMultiplicity = 0;
      			createdPropertyDescriptor5.UpperMultiplicity = 1;
      			createdPropertyDescriptor5.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor6.Name = "MaxRequestBytes";
      			createdPropertyDescriptor6.XsdName = "MAX-REQUEST-BYTES";
      			createdPropertyDescriptor6.QualifiedName = "DoIpInstantiation.maxRequestBytes";
      			createdPropertyDescriptor6.Description = "Specifies the maximum allowed bytes of a DoIP message request without the DoIP header. [LifeCycleStatus = REMOVED!!!]";
      			createdPropertyDescriptor6.LowerMultiplicity = 0;
      			createdPropertyDescriptor6.UpperMultiplicity = 1;
      			createdPropertyDescriptor6.LifeCycleStatus = "removed";
      			
      			IPropertyDescriptor createdPropertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
      			// Name is plural while the qualified name keeps the singular member
      			// "networkInterface"; RequestConfigurations below follows the same pattern.
      			createdPropertyDescriptor7.Name = "NetworkInterfaces";
      			createdPropertyDescriptor7.XsdName = "NETWORK-INTERFACES";
      			createdPropertyDescriptor7.QualifiedName = "DoIpInstantiation.networkInterface";
      			createdPropertyDescriptor7.Description = "Network interface specific DoIP properties.";
      			createdPropertyDescriptor7.TypeDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor);
      			createdPropertyDescriptor7.LowerMultiplicity = 0;
      			// An upper bound of int.MaxValue stands for an unbounded collection, unlike the
      			// 0..1 members above.
      			createdPropertyDescriptor7.UpperMultiplicity = int.MaxValue;
      			createdPropertyDescriptor7.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor8.Name = "RequestConfigurations";
      			createdPropertyDescriptor8.XsdName = "REQUEST-CONFIGURATIONS";
      			createdPropertyDescriptor8.QualifiedName = "DoIpInstantiation.requestConfiguration";
      			createdPropertyDescriptor8.Description = "Request configuration that is used to determine whether an incoming DiagnosticMessage request needs to be interpreted as PHYSICAL or FUNCTIONAL. Any request with target address not within the configured target address range will be rejected.";
      			createdPropertyDescriptor8.TypeDescriptors.Add(IDoIpRequestConfigurationHelper.TypeDescriptor);
      			createdPropertyDescriptor8.LowerMultiplicity = 0;
      			createdPropertyDescriptor8.UpperMultiplicity = int.MaxValue;
      			createdPropertyDescriptor8.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor9.Name = "VinInvalidityPattern";
      			createdPropertyDescriptor9.XsdName = "VIN-INVALIDITY-PATTERN";
      			createdPropertyDescriptor9.QualifiedName = "DoIpInstantiation.vinInvalidityPattern";
      			createdPropertyDescriptor9.Description = "Specifies the Byte pattern that is used for response messages if no valid VIN could be retrieved. Only the value 0 or 255 is allowed. [LifeCycleStatus = REMOVED!!!]";
      			createdPropertyDescriptor9.LowerMultiplicity = 0;
      			createdPropertyDescriptor9.UpperMultiplicity = 1;
      			createdPropertyDescriptor9.LifeCycleStatus = "removed";
      			
            #region Custom code
            #endregion
      		}
            // Returns the cached descriptor; the Custom code region just above runs only during
            // the first, constructing read.
            return _typeDescriptor;
      	}
      }
   }
}
