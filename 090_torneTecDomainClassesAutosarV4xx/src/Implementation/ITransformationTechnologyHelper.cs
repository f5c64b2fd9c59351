/*
 * Describes the ITransformationTechnology interface with a TypeDescriptor that is built lazily on
 * first access and then cached in a static field. The getter fills in names and status, registers
 * seven realized interface descriptors with the type itself first, and appends seven property
 * descriptors. One is an aggregated BufferProperties element and one a list of transformation
 * descriptions of three possible kinds. The other five are scalar attributes that carry no type
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   /// <summary>
   /// A TransformationTechnology is a transformer inside a transformer chain.
   /// </summary>
   public class ITransformationTechnologyHelper
   {
      
      /// <summary>
      /// Cached descriptor; stays null until the first read of TypeDescriptor and is reused
      /// afterwards.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               // Assigned to the field before the self-reference below, so the nested read of
               // TypeDescriptor returns this object instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITransformationTechnology));
               _typeDescriptor.XsdName = "ITransformationTechnology";
               _typeDescriptor.QualifiedName = "TransformationTechnology";
               _typeDescriptor.Description = "A TransformationTechnology is a transformer inside a transformer chain.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Self-reference: returns the descriptor being built, which therefore lists itself
               // first among its realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationTechnologyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor BufferProperties = _typeDescriptor.PropertyDescriptors.AddNew();
               BufferProperties.Name = "BufferProperties";
               BufferProperties.XsdName = "BUFFER-PROPERTIES";
               BufferProperties.QualifiedName = "TransformationTechnology.bufferProperties";
               BufferProperties.Description = "Aggregation of the mandatory BufferProperties.";
               // BufferProperties links to a single element type and allows at most one value
               // (0..1).
               BufferProperties.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBufferPropertiesHelper.TypeDescriptor);
               BufferProperties.LowerMultiplicity = 0;
               BufferProperties.UpperMultiplicity = 1;
               BufferProperties.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor HasInternalState = _typeDescriptor.PropertyDescriptors.AddNew();
               HasInternalState.Name = "HasInternalState";
               HasInternalState.XsdName = "HAS-INTERNAL-STATE";
               HasInternalState.QualifiedName = "TransformationTechnology.hasInternalState";
               HasInternalState.Description = "This attribute defines whether the Transformer has an internal state or not.";
               // No entry is added to TypeDescriptors for HasInternalState, unlike the reference
               // and aggregation properties. The same holds for NeedsOriginalData, Protocol,
               // TransformerClass and Version, so these descriptors carry only names, multiplicity
               // and status.
               HasInternalState.LowerMultiplicity = 0;
               HasInternalState.UpperMultiplicity = 1;
               HasInternalState.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NeedsOriginalData = _typeDescriptor.PropertyDescriptors.AddNew();
               NeedsOriginalData.Name = "NeedsOriginalData";
               NeedsOriginalData.XsdName = "NEEDS-ORIGINAL-DATA";
               NeedsOriginalData.QualifiedName = "TransformationTechnology.needsOriginalData";
               NeedsOriginalData.Description = "Specifies whether this transformer gets access to the SWCs original data.";
               NeedsOriginalData.LowerMultiplicity = 0;
               NeedsOriginalData.UpperMultiplicity = 1;
               NeedsOriginalData.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor Protocol = _typeDescriptor.PropertyDescriptors.AddNew();
               Protocol.Name = "Protocol";
               Protocol.XsdName = "PROTOCOL";
               Protocol.QualifiedName = "TransformationTechnology.protocol";
               Protocol.Description = "Specifies the protocol that is implemented by this transformer.";
               Protocol.LowerMultiplicity = 0;
               Protocol.UpperMultiplicity = 1;
               Protocol.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TransformationDescriptions = _typeDescriptor.PropertyDescriptors.AddNew();
               TransformationDescriptions.Name = "TransformationDescriptions";
               TransformationDescriptions.XsdName = "TRANSFORMATION-DESCRIPTIONS";
               TransformationDescriptions.QualifiedName = "TransformationTechnology.transformationDescription";
               TransformationDescriptions.Description = "A transformer can be configured with transformer specific parameters which are represented by the TransformerDescription. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
               // Three element types are allowed in this list, matching the three kinds named in
               // the choice-collection descriptor of
               // ITransformationTechnology_TransformationDescriptionHelper.
               TransformationDescriptions.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEndToEndTransformationDescriptionHelper.TypeDescriptor);
               TransformationDescriptions.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipTransformationDescriptionHelper.TypeDescriptor);
               TransformationDescriptions.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedTransformationDescriptionHelper.TypeDescriptor);
               TransformationDescriptions.LowerMultiplicity = 0;
               // The upper bound is int.MaxValue, which corresponds to the * mentioned in the
               // description.
               TransformationDescriptions.UpperMultiplicity = 2147483647;
               // TransformationDescriptions is the only property here that sets IsSplitable,
               // Splitkey and LatestBindingTime. The split key holds two comma-separated entries:
               // the role name and the role's variation-point short label.
               TransformationDescriptions.IsSplitable = true;
               TransformationDescriptions.Splitkey = "transformationDescription, transformationDescription.variationPoint.shortLabel";
               TransformationDescriptions.LatestBindingTime = "postBuild";
               TransformationDescriptions.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TransformerClass = _typeDescriptor.PropertyDescriptors.AddNew();
               TransformerClass.Name = "TransformerClass";
               TransformerClass.XsdName = "TRANSFORMER-CLASS";
               TransformerClass.QualifiedName = "TransformationTechnology.transformerClass";
               TransformerClass.Description = "Specifies to which transformer class this transformer belongs.";
               TransformerClass.LowerMultiplicity = 0;
               TransformerClass.UpperMultiplicity = 1;
               TransformerClass.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor Version = _typeDescriptor.PropertyDescriptors.AddNew();
               Version.Name = "Version";
               Version.XsdName = "VERSION";
               Version.QualifiedName = "TransformationTechnology.version";
               Version.Description = "Version of the implemented protocol.";
               Version.LowerMultiplicity = 0;
               Version.UpperMultiplicity = 1;
               Version.LifeCycleStatus = "valid";
            }
            // Returns the same cached instance on every call after the first.
            return _typeDescriptor;
         }
      }
   }
}
