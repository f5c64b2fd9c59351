/*
 * Builds and caches, on first read, a descriptor for IDoIpLogicAddress following the same lazy
 * pattern: the static field is set first, the type lists itself and five further descriptors as
 * realized interfaces, and two property descriptors follow.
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
   /// instances that realize or implement the <see cref="IDoIpLogicAddress"/> interface.
   /// <para>
   /// <b>Autosar Type Definition XSD-Name:</b> IDoIpLogicAddress</para>
   /// <para>
   /// <b>Autosar Type Definition Description:</b> The logical DoIP address.
   /// </para>
   /// <para>
   /// <b>Life cycle info:</b><br></br> valid
   /// </para>
   /// </summary>
   public class IDoIpLogicAddressHelper
   {
      /// <summary>
      /// Null until the first read; after that, it holds the descriptor shared by all callers.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      { 
      	get
      	{
      		if (_typeDescriptor == null)
      		{
      			_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDoIpLogicAddress));
      			_typeDescriptor.XsdName = "IDoIpLogicAddress";
      			_typeDescriptor.QualifiedName = "DoIpLogicAddress";
      			_typeDescriptor.Description = "The logical DoIP address.";
      			_typeDescriptor.IsInterface = true;
      			_typeDescriptor.LifeCycleStatus = "valid";
      			// This re-entrant read returns the same partial descriptor because the field is
      			// already set, so the type is listed as its own first realized interface.
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
      			
      			IPropertyDescriptor createdPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor0.Name = "Address";
      			createdPropertyDescriptor0.XsdName = "ADDRESS";
      			createdPropertyDescriptor0.QualifiedName = "DoIpLogicAddress.address";
      			createdPropertyDescriptor0.Description = "The logical DoIP address.";
      			// The address member is optional and single-valued and has no element type
      			// registered.
      			createdPropertyDescriptor0.LowerMultiplicity = 0;
      			createdPropertyDescriptor0.UpperMultiplicity = 1;
      			createdPropertyDescriptor0.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor1.Name = "DoIpLogicAddressProps";
      			createdPropertyDescriptor1.XsdName = "DO-IP-LOGIC-ADDRESS-PROPS";
      			createdPropertyDescriptor1.QualifiedName = "DoIpLogicAddress.doIpLogicAddressProps";
      			createdPropertyDescriptor1.Description = "Collection of additional LogicAddress properties.";
      			// Two allowed types are registered for one member, so a value may be either
      			// target-address or tester-address properties, while the upper bound of 1 still
      			// permits only one value.
      			createdPropertyDescriptor1.TypeDescriptors.Add(IDoIpLogicTargetAddressPropsHelper.TypeDescriptor);
      			createdPropertyDescriptor1.TypeDescriptors.Add(IDoIpLogicTesterAddressPropsHelper.TypeDescriptor);
      			createdPropertyDescriptor1.LowerMultiplicity = 0;
      			createdPropertyDescriptor1.UpperMultiplicity = 1;
      			createdPropertyDescriptor1.LifeCycleStatus = "valid";
      			
            #region Custom code
            #endregion
      		}
            // Returns the cached descriptor, built only on the first call.
            return _typeDescriptor;
      	}
      }
   }
}
