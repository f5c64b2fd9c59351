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
   /// instances that realize or implement the <see cref="IDoIpLogicAddress_DoIpLogicAddressProps"/> interface.
   /// <para>
   /// <b>Autosar Type Definition XSD-Name:</b> IDoIpLogicAddress_DoIpLogicAddressProps</para>
   /// <para>
   /// <b>Autosar Type Definition Description:</b> Interface for the elements in a choice collection.
   /// Valid element types are:    
   ///      DoIpLogicTargetAddressProps    
   ///      DoIpLogicTesterAddressProps
   /// </para>
   /// <para>
   /// <b>Life cycle info:</b><br></br> valid
   /// </para>
   /// </summary>
   public class IDoIpLogicAddress_DoIpLogicAddressPropsHelper
   {
      /// <summary>
      /// Built lazily and cached like the other helpers, with no locking on first use.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      { 
      	get
      	{
      		if (_typeDescriptor == null)
      		{
      			_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDoIpLogicAddress_DoIpLogicAddressProps));
      			_typeDescriptor.XsdName = "IDoIpLogicAddress_DoIpLogicAddressProps";
      			_typeDescriptor.QualifiedName = "IDoIpLogicAddress_DoIpLogicAddressProps";
      			_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     DoIpLogicTargetAddressProps     DoIpLogicTesterAddressProps";
      			// This is the choice interface for the logical address props collection and
      			// declares no properties of its own.
      			_typeDescriptor.IsInterface = true;
      			_typeDescriptor.LifeCycleStatus = "valid";
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
      			// Listing the abstract props descriptor lets elements of either concrete props
      			// type be treated as this choice type.
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpLogicAddressPropsHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            #region Custom code
            #endregion
      		}
            return _typeDescriptor;
      	}
      }
   }
}
