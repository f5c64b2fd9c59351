/*
 * Builds the metadata descriptor for the IIPduMapping interface once, on demand, and returns that
 * same instance to every later caller. The getter creates the descriptor and sets its XSD name,
 * qualified name and life-cycle status. It then lists the interfaces it realizes by reading other
 * helpers' descriptors, and appends five property descriptors, each with a name, XSD name,
 * multiplicity and status. Two of those properties point at other helpers' descriptors, so the
 * first read here may also trigger their lazy construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Holds only static state: one cached descriptor in a static field that every caller shares.
   /// </summary>
   public class IIPduMappingHelper
   {
      #region TypeDescriptor

      /// <summary>
      /// Builds the descriptor on the first read and returns the cached one after that; the null
      /// test on the backing field is the only thing that decides whether the setup block runs.
      /// </summary>
      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before anything else. The self-read of TypeDescriptor a few
               // lines down then finds it non-null and gets this half-built instance back, instead
               // of re-entering the setup and recursing without end.
               _typeDescriptor = new TypeDescriptor(typeof(IIPduMapping));
               _typeDescriptor.XsdName = "IIPduMapping";
               _typeDescriptor.QualifiedName = "IPduMapping";

               //variables
               _typeDescriptor.Description = "Arranges those IPdus that are transferred by the gateway from one channel to the other in pairs and defines the mapping between them.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // TypeDescriptors of realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Besides the self-entry added just above, the list gains two more realized
               // interfaces, each taken from its helper's own lazily built descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


               // PropertyDescriptors of the type IPduMapping
               #region PropertyDescriptors
               var newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // AddNew appends a fresh property descriptor and the local variable is repointed to
               // it, so the assignments that follow always fill in the most recently added
               // property.
               newPropertyDescriptor.Name = "Introduction";
               newPropertyDescriptor.XsdName = "INTRODUCTION";
               newPropertyDescriptor.QualifiedName = "IPduMapping.introduction";
               newPropertyDescriptor.Description = "This represents introductory documentation about the IPdu mapping.";
               // Introduction is tied to the documentation-block type through that helper's cached
               // descriptor.
               newPropertyDescriptor.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
               // A lower bound of 0 with an upper bound of 1 makes the property optional and
               // single-valued; all five properties in this type use that 0..1 range.
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // PduMaxLength gets no type descriptor, unlike Introduction, SourceIPduRef and
               // TargetIPdu, which each name one.
               newPropertyDescriptor.Name = "PduMaxLength";
               newPropertyDescriptor.XsdName = "PDU-MAX-LENGTH";
               newPropertyDescriptor.QualifiedName = "IPduMapping.pduMaxLength";
               newPropertyDescriptor.Description = "Define the maximum length in bytes which limits the length of the Pdu during gateway operation if the runtime length of the received Pdu exceeds this limit.";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               newPropertyDescriptor.Name = "PdurTpChunkSize";
               newPropertyDescriptor.XsdName = "PDUR-TP-CHUNK-SIZE";
               newPropertyDescriptor.QualifiedName = "IPduMapping.pdurTpChunkSize";
               newPropertyDescriptor.Description = "Optionally defines the to be configured Pdu Router TpChunkSize for this routing relation.";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The property Name keeps the Ref suffix, while the qualified name below ends in
               // sourceIPdu without it.
               newPropertyDescriptor.Name = "SourceIPduRef";
               newPropertyDescriptor.XsdName = "SOURCE-I-PDU-REF";
               newPropertyDescriptor.QualifiedName = "IPduMapping.sourceIPdu";
               newPropertyDescriptor.Description = "Source destination of the referencing mapping.";
               newPropertyDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               newPropertyDescriptor.Name = "TargetIPdu";
               newPropertyDescriptor.XsdName = "TARGET-I-PDU";
               newPropertyDescriptor.QualifiedName = "IPduMapping.targetIPdu";
               newPropertyDescriptor.Description = "Target destination of the referencing mapping.";
               newPropertyDescriptor.TypeDescriptors.Add(ITargetIPduRefHelper.TypeDescriptor);
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               #endregion
            }

            // Every read after the first returns this same instance unchanged.
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Null until the first read of TypeDescriptor; nothing in this class resets it afterwards.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      #endregion
   }
}
