/*
 * Builds, on first read, the descriptor for the IGlobalTimeGateway interface and caches it in a
 * static field. Unlike the master and slave helpers, it does not list a global time master or
 * slave descriptor among its realized interfaces. It realizes itself and the identifiable,
 * referrable and object descriptors, all obtained from other helpers' getters. It then adds three
 * optional reference properties, each typed by an object-reference descriptor from another helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#pragma warning disable 436 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Type descriptor class for IGlobalTimeGateway.
   /// </summary> 
   public class IGlobalTimeGatewayHelper
   {
      #region Type descriptor

      /// <summary>
      /// Null until the first read fills it; after that every caller gets this one instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <value>ITypeDescriptor</value>
      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before the descriptor is filled in, so the self-reference
               // added below comes back from the null check as this same object instead of
               // recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeGateway));
               _typeDescriptor.XsdName = @"IGlobalTimeGateway";
               _typeDescriptor.QualifiedName = @"GlobalTimeGateway";
               _typeDescriptor.Description = @"This represents the ability to define a time gateway for establishing a global time domain over several communication clusters.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               #region Properties

               IPropertyDescriptor propertyDescriptor;
               // The local is reused for all three properties. Each block configures the entry
               // returned by its own AddNew call.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"HostRef";
               propertyDescriptor.XsdName = @"HOST-REF";
               propertyDescriptor.QualifiedName = @"GlobalTimeGateway.host";
               propertyDescriptor.Description = @"The GlobalTimeGateway is hosted by the referenced EcuInstance.";
               // The host reference is typed by the EcuInstance object-reference descriptor, which
               // is read from IEcuInstanceObjectRefHelper and built there on first use.
               propertyDescriptor.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
               // All three references use multiplicity 0..1, so a gateway may leave any of them
               // unset, but none can hold more than one target.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"MasterRef";
               propertyDescriptor.XsdName = @"MASTER-REF";
               // The qualified name drops the "Ref" suffix of the property name: MasterRef becomes
               // "GlobalTimeGateway.master".
               propertyDescriptor.QualifiedName = @"GlobalTimeGateway.master";
               propertyDescriptor.Description = @"This represents the master of the global time gateway.";
               // MasterRef and SlaveRef point to the same master and slave types that the Ethernet
               // and FlexRay master and slave helpers build on.
               propertyDescriptor.TypeDescriptors.Add(IGlobalTimeMasterObjectRefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"SlaveRef";
               propertyDescriptor.XsdName = @"SLAVE-REF";
               propertyDescriptor.QualifiedName = @"GlobalTimeGateway.slave";
               propertyDescriptor.Description = @"This represents the slave of the GlobalTimeGateway.";
               propertyDescriptor.TypeDescriptors.Add(IGlobalTimeSlaveObjectRefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               #endregion Properties
            }

            return _typeDescriptor;
         }
      }

      #endregion Type descriptor
   }
}
