/*
 * Builds one shared metadata descriptor for the ISubElementMapping interface the first time it is
 * requested, and returns that same instance on every later request. The descriptor holds the XML
 * and qualified names, marks the type as an interface, and lists the descriptors of the interfaces
 * it realizes. It also adds three property descriptors; two of them accept either of two
 * sub-element reference types. Building it reads other helpers' TypeDescriptor getters, so the
 * first read here may build those descriptors too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISubElementMapping 
   /// </summary>
   public class ISubElementMappingHelper
   {
      /// <summary>
      /// Cache for the descriptor. Null means it has not been built yet; once set, this class never
      /// replaces it.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISubElementMapping
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         // The first call builds and stores the descriptor, and every call returns the cached
         // reference.
         get {
            if (null == _typeDescriptor)
            {
               // The field is assigned before any member is filled in, which the self-reference on
               // the realized-interface list depends on.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISubElementMapping));
               _typeDescriptor.XsdName = "ISubElementMapping";
               _typeDescriptor.QualifiedName = "SubElementMapping";
               _typeDescriptor.Description = "This meta-class allows for the definition of mappings of elements of a composite data type.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Because the field is already set, this call to this helper's own getter gets the
               // same, still incomplete instance instead of re-entering construction without end.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISubElementMappingHelper.TypeDescriptor);
               // Reading another helper's TypeDescriptor here builds that descriptor first if no
               // caller has read it yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  // The descriptor is filled after AddNew returns it and is added nowhere else, so
                  // the code relies on AddNew to have placed it in PropertyDescriptors.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "FirstElements";
                  descriptor.XsdName = "FIRST-ELEMENTS";
                  descriptor.QualifiedName = "SubElementMapping.firstElement";
                  descriptor.Description = @"This represents the first element referenced in the scope of the mapping. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                  // The two TypeDescriptors entries are the alternative element types this
                  // property accepts: an application composite or an implementation data type
                  // sub-element reference.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationCompositeDataTypeSubElementRefHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationDataTypeSubElementRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  // 0x7fffffff is int.MaxValue (2147483647), used as an unbounded upper limit.
                  // With the lower limit of 0, any count from zero up is allowed.
                  descriptor.UpperMultiplicity = 0x7fffffff;
                  descriptor.IsSplitable = true;
                  // The split key is two comma-separated parts: the element reference and the
                  // variation point short label.
                  descriptor.Splitkey = @"firstElement, firstElement.variationPoint.shortLabel";
                  descriptor.LatestBindingTime = "preCompileTime";
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  // Mirrors the FirstElements block with the same target types, multiplicities,
                  // splitting and binding time; only the names, description and split key differ.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "SecondElements";
                  descriptor.XsdName = "SECOND-ELEMENTS";
                  descriptor.QualifiedName = "SubElementMapping.secondElement";
                  descriptor.Description = @"This represents the second element referenced in the scope of the mapping. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationCompositeDataTypeSubElementRefHelper.TypeDescriptor);
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationDataTypeSubElementRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 0x7fffffff;
                  descriptor.IsSplitable = true;
                  descriptor.Splitkey = @"secondElement, secondElement.variationPoint.shortLabel";
                  descriptor.LatestBindingTime = "preCompileTime";
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  // Unlike the two element lists, this property is not marked splitable and sets
                  // no split key or binding time.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "TextTableMappings";
                  descriptor.XsdName = "TEXT-TABLE-MAPPINGS";
                  descriptor.QualifiedName = "SubElementMapping.textTableMapping";
                  descriptor.Description = "This allows for the text-table translation of individual elements of a composite data type.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITextTableMappingHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  // The upper limit is 2 and the lower limit is 0, so a sub-element mapping holds
                  // zero, one or two text table mappings.
                  descriptor.UpperMultiplicity = 2;
                  descriptor.LifeCycleStatus = "valid";
               }
            }
            // After the first call, this return of the cached instance is the only work the getter
            // does.
            return _typeDescriptor;
         }
      }
   }
}
