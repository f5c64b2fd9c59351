/*
 * Builds on the first read, and then keeps, the descriptor for the VehicleRolloutStep interface.
 * It has six realized interfaces, this descriptor first and the foundation object last, and three
 * properties. The VehiclePackage helper uses this descriptor as the element type of its ordered
 * RolloutQualifications list. This descriptor in turn reads the UcmStep helper's descriptor for
 * its UcmProcessings property, so a first read here may build that one too.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to define a rollout-condition for 
   /// a vehicle update campaign.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
   public class IVehicleRolloutStepHelper
   {
      /// <summary>
      /// Holds the built descriptor; it is null until the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// This meta-class represents the ability to define a rollout-condition for 
      /// a vehicle update campaign.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Assigned before the realized list is filled, so the self-reference in that list
               // returns this instance instead of recursing into the null branch.
               _typeDescriptor = new TypeDescriptor(typeof(IVehicleRolloutStep));
               _typeDescriptor.XsdName = "IVehicleRolloutStep";
               _typeDescriptor.QualifiedName = "VehicleRolloutStep";
               _typeDescriptor.Description = "This meta-class represents the ability to define a rollout-condition " +
                  "for a vehicle update campaign.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // After the self-entry, the chain runs Identifiable, MultilanguageReferrable,
               // Referrable, AutosarReferrableObject and then the foundation object. This is the
               // same base chain the VariationPointProxy descriptor uses.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVehicleRolloutStepHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               #region Property Descriptors
               {
                  // The list is unbounded (0..int.MaxValue), and no element type descriptor is
                  // registered for it. IsOrdered is not set, unlike RolloutQualifications in
                  // VehiclePackage.
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "SafetyConditions";
                  descriptor.XsdName = "SAFETY-CONDITIONS";
                  descriptor.QualifiedName = "VehicleRolloutStep.safetyCondition";
                  descriptor.Description = "This attribute represents a list of textual safety conditions (e.g.: " +
                     "close the driver window) that need to be fulfilled before the rollout step can " +
                     "proceed and need to be maintained while the campaigns rolloutQualification is " +
                     "executed.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = int.MaxValue;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  // An unbounded list whose element type is the UcmStep descriptor. IsOrdered is
                  // not set on it.
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "UcmProcessings";
                  descriptor.XsdName = "UCM-PROCESSINGS";
                  descriptor.QualifiedName = "VehicleRolloutStep.ucmProcessing";
                  descriptor.Description = "This aggregation collects the UcmProcessingSteps that make up the " +
                     "rollout step.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmStepHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = int.MaxValue;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // An optional single value (0..1) with no element type descriptor registered.
                  descriptor.Name = "ViolatedSafetyConditionBehavior";
                  descriptor.XsdName = "VIOLATED-SAFETY-CONDITION-BEHAVIOR";
                  descriptor.QualifiedName = "VehicleRolloutStep.violatedSafetyConditionBehavior";
                  descriptor.Description = "This attribute provides options for the configuration of the reaction " +
                     "to a violated safety condition.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               #endregion Property Descriptors

            }
            // Returns the cached descriptor; later reads skip the build entirely.
            return _typeDescriptor;
         }
      }
   }
}
