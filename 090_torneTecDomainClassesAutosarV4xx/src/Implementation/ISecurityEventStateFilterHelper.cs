/*
 * Builds, once and on demand, a metadata descriptor for the security event state filter interface:
 * its XML names, description, lifecycle status, the interfaces it realizes and two reference-list
 * properties. Callers read the static TypeDescriptor property. The first read fills the cached
 * field, and later reads return that same object. The TypeDescriptor properties of other helpers
 * are read during the build, so building this descriptor also builds or fetches theirs. System is
 * imported for Int32.MaxValue, which serves as the unbounded upper multiplicity.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISecurityEventStateFilterHelper
   {
      /// <summary>
      /// Cache shared by every caller. It stays null until the first read of TypeDescriptor and is
      /// never reset here.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only a read made while the field is still null runs the build block. Every later
            // read skips straight to the return.
            if (_typeDescriptor == null)
            { // create type descriptor 
               // The field is assigned before anything else is added. The first realized interface
               // added below is this same property, and reading it now returns the partly built
               // descriptor instead of entering the build again without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventStateFilter));
               // set general 
               _typeDescriptor.XsdName = "ISecurityEventStateFilter";
               _typeDescriptor.QualifiedName = "SecurityEventStateFilter";
               _typeDescriptor.Description = "This meta-class represents the configuration of a state filter for security events. The referenced states represent a block list, i.e. the security events are dropped if the referenced state is the active state in the relevant state machine (which depends on whether the IdsM instance runs on the Classic or the Adaptive Platform).";
               _typeDescriptor.IsInterface = true;
               // Candidate status here matches the CANDIDATE tag in both property descriptions
               // below.
               _typeDescriptor.LifeCycleStatus = @"candidate";
               // add realized interfaces 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventStateFilterHelper.TypeDescriptor);
               // Interfaces go in one flat list. This type comes first, then each ancestor, ending
               // with the base object descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // PropertyDescriptor: BlockIfStateActiveAp
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdBlockIfStateActiveAp = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name is plural with an Irefs suffix, while the qualified name ends in the
               // singular role blockIfStateActiveAp. Name and the XML tag on the next line must
               // stay in step.
               pdBlockIfStateActiveAp.Name = "BlockIfStateActiveApIrefs";
               pdBlockIfStateActiveAp.XsdName = "BLOCK-IF-STATE-ACTIVE-AP-IREFS";
               pdBlockIfStateActiveAp.QualifiedName = "SecurityEventStateFilter.blockIfStateActiveAp";
               pdBlockIfStateActiveAp.Description = "For the AP, this reference defines the machine states of the block list. That means, if a security event (mapped to the filter chain to which the SecurityEventStateFilter belongs to) is reported when the machine is in one of the block listed states, the IdsM shall discard the reported security event. [LifeCycleStatus = CANDIDATE!!!]";
               // Each entry is typed as an instance reference to a function group state. This is
               // the Adaptive Platform side of the block list; the Classic side uses plain block
               // state references below.
               pdBlockIfStateActiveAp.TypeDescriptors.Add(IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor);
               pdBlockIfStateActiveAp.LowerMultiplicity = 0;
               // Lower 0 and upper Int32.MaxValue make this an optional list of any length, from 0
               // up to 2147483647 entries.
               pdBlockIfStateActiveAp.UpperMultiplicity = Int32.MaxValue;
               pdBlockIfStateActiveAp.LifeCycleStatus = @"candidate";

               // PropertyDescriptor: BlockIfStateActiveCp
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdBlockIfStateActiveCp = _typeDescriptor.PropertyDescriptors.AddNew();
               pdBlockIfStateActiveCp.Name = "BlockIfStateActiveCpRefs";
               pdBlockIfStateActiveCp.XsdName = "BLOCK-IF-STATE-ACTIVE-CP-REFS";
               pdBlockIfStateActiveCp.QualifiedName = "SecurityEventStateFilter.blockIfStateActiveCp";
               pdBlockIfStateActiveCp.Description = "For the CP, this reference defines the states of the block list. That means, if a security event (mapped to the filter chain to which the SecurityEventStateFilter belongs to) is reported when the currently active block state in the IdsM is one of the referenced block listed states, the IdsM shall discard the reported security event. [LifeCycleStatus = CANDIDATE!!!]";
               // Classic Platform entries are plain object references to block states rather than
               // instance references.
               pdBlockIfStateActiveCp.TypeDescriptors.Add(IBlockStateObjectRefHelper.TypeDescriptor);
               pdBlockIfStateActiveCp.LowerMultiplicity = 0;
               pdBlockIfStateActiveCp.UpperMultiplicity = Int32.MaxValue;
               pdBlockIfStateActiveCp.LifeCycleStatus = @"candidate";
            }

            // Returns the cached descriptor, the same instance on every call after the first.
            return _typeDescriptor;
         }
      }
   }
}
