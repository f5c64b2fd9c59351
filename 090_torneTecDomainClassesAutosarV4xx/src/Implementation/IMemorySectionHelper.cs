/*
 * Lazily builds and caches the descriptor for the IMemorySection interface: its schema names, a
 * long description, seven realized interface descriptors including itself, and eight property
 * descriptors. Several properties point at descriptors from other helpers: executable entity
 * references, identifiers, section-name prefix references and address-method references. As a
 * result, the first read here also triggers the first build of any of those helpers not yet read.
 * The static field is set before it is filled, so the self-entry in the realized-interface list
 * returns the object under construction. MemClassSymbol stays in the property list but carries the
 * removed life-cycle status.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMemorySectionHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then the single cached descriptor returned
        /// by every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              // Assigning the field first is what lets the self-reference a few steps below return
              // this object instead of re-entering the build.
              _typeDescriptor = new TypeDescriptor(typeof(IMemorySection));
              _typeDescriptor.XsdName = "IMemorySection";
              _typeDescriptor.QualifiedName = "MemorySection";
              // In a verbatim string each doubled quote stands for one quote character, and the
              // &lt; and &gt; sequences are stored literally as entity text, not as angle
              // brackets.
              _typeDescriptor.Description = @"Provides a description of an abstract memory section used in the Implementation for code or data. It shall be declared by the Implementation Description of the module or component, which actually allocates the memory in its code. This means in case of data prototypes which are allocated by the RTE, that the generated Implementation Description of the RTE shall contain the corresponding MemorySections. The attribute ""symbol"" (if symbol is missing: ""shortName"") defines the module or component specific section name used in the code. For details see the document ""Specification of Memory Mapping"". Typically the section name is build according the pattern: &lt;SwAddrMethod shortName&gt;[_&lt;further specialization nominator&gt;][_&lt;alignment&gt;] where * [&lt;SwAddrMethod shortName&gt;] is the shortName of the referenced SwAddrMethod * [_&lt;further specialization nominator&gt;] is an optional infix to indicate the specialization in the case that several MemorySections for different purpose of the same Implementation Description referring to the same or equally named SwAddrMethods. * [_&lt;alignment&gt;] is the alignment attributes value and is only applicable in the case that the memoryAllocationKeywordPolicy value of the referenced SwAddrMethod is set to addrMethodShortNameAndAlignment MemorySection used to Implement the code of RunnableEntitys and BswSchedulableEntitys shall have a symbol (if missing: shortName) identical to the referred SwAddrMethod to conform to the generated RTE header files. In addition to the section name described above, a prefix is used in the corresponding macro code in order to define a name space. This prefix is by default given by the shortName of the BswModuleDescription resp. the SwComponentType. It can be superseded by the prefix attribute.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              // Self-entry first, followed by six more descriptors; the list order is simply the
              // order of these Add calls.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemorySectionHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               
               
              {
                 // Properties are added in alphabetical order of Name. Alignment is optional and
                 // single-valued and gets no element type descriptor.
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "Alignment";
                 pd.XsdName = "ALIGNMENT";
                 pd.QualifiedName = "MemorySection.alignment";
                 pd.Description = @"The attribute describes the typical alignment of objects within this memory section.";
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "ExecutableEntityRefs";
                 pd.XsdName = "EXECUTABLE-ENTITY-REFS";
                 pd.QualifiedName = "MemorySection.executableEntity";
                 pd.Description = @"Reference to the ExecutableEntitites located in this section. This allows to locate different ExecutableEntitities in different sections even if the associated SwAddrmethod is the same. This is applicable to code sections only.";
                 // Attaching this descriptor types the property's elements as executable entity
                 // references; the getter call builds that helper's descriptor if nothing has read
                 // it yet.
                 pd.TypeDescriptors.Add(IExecutableEntityObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 // An upper bound of int.MaxValue serves as unbounded, so this property is a list
                 // of zero or more references.
                 pd.UpperMultiplicity = int.MaxValue;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "MemClassSymbol";
                 pd.XsdName = "MEM-CLASS-SYMBOL";
                 pd.QualifiedName = "MemorySection.memClassSymbol";
                 pd.Description = @"Defines a specific symbol in order to generate the compiler abstraction ""memclass"" code for this MemorySection. The existence of this attribute supersedes the usage of swAddrmethod.shortName for this purpose. The complete name of the ""memclass"" preprocessor symbol is constructed as &lt;prefix&gt;_&lt;memClassSymbol&gt; where prefix is defined in the same way as for the enclosing MemorySection. See also AUTOSAR_SWS_CompilerAbstraction SWS_COMPILER_00040. [LifeCycleStatus = REMOVED!!!]";
                 // The element type is the C identifier descriptor, while Options and Symbol below
                 // use the plain identifier descriptor.
                 pd.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 // The removed status is recorded, yet the property is still added. It therefore
                 // appears in PropertyDescriptors next to the valid ones, and only LifeCycleStatus
                 // sets it apart.
                 pd.LifeCycleStatus = @"removed";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "Options";
                 pd.XsdName = "OPTIONS";
                 pd.QualifiedName = "MemorySection.option";
                 pd.Description = @"The service (in AUTOSAR: BswModuleEntry) is implemented in a way that it either resolves to aninline function or to a standard function depending on conditions set at a later point in time. The following two values are standardized (to be used for code sections only and exclusively to each other): * INLINE - The code section is declared with the keyword ""inline"". * LOCAL_INLINE - The code section is declared with the keyword ""static inline"". In both cases (INLINE and LOCAL_INLINE) the inline expansion depends on the compiler. Depending on this, the code section either corresponds to an actual section in memory or is put into the section of the caller.";
                 // Options shares the identifier element type with Symbol. Because the getter
                 // returns its cached field, both properties hold the very same descriptor
                 // instance.
                 pd.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 // Like ExecutableEntityRefs, this is an unbounded list; zero entries also satisfy
                 // the lower bound of 0.
                 pd.UpperMultiplicity = int.MaxValue;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "PrefixRef";
                 pd.XsdName = "PREFIX-REF";
                 pd.QualifiedName = "MemorySection.prefix";
                 pd.Description = @"The prefix used to set the memory sections namespace in the code. The existence of a prefix element supersedes rules for a default prefix (such as the BswModuleDescriptions shortName). This allows the user to define several name spaces for memory sections within the scope of one module, cluster or SWC.";
                 // Optional single reference typed by the section-name prefix reference
                 // descriptor, built on first read like the others.
                 pd.TypeDescriptors.Add(ISectionNamePrefixObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "Size";
                 pd.XsdName = "SIZE";
                 pd.QualifiedName = "MemorySection.size";
                 pd.Description = @"The size in bytes of the section.";
                 // Size, like Alignment, is optional and single-valued with no element type
                 // descriptor attached.
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "SwAddrmethodRef";
                 pd.XsdName = "SW-ADDRMETHOD-REF";
                 pd.QualifiedName = "MemorySection.swAddrmethod";
                 pd.Description = @"This association indicates that this module specific (abstract) memory section is part of an overall SwAddrMethod, referred by the upstream declarations (e.g. calibration parameters, data element prototypes, code entities) which share a common addressing strategy. This can be evaluated for the ECU configuration of the build support. This association shall always be declared by the Implementation description of the module or component, which allocates the memory in its code. This means in case of data prototypes which are allocated by the RTE, that the software components only declare the grouping of its data prototypes to SwAddrMethods, and the generated Implementation Description of the RTE actually sets up this association.";
                 // Optional single reference typed by the address-method reference descriptor.
                 pd.TypeDescriptors.Add(ISwAddrMethodObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "Symbol";
                 pd.XsdName = "SYMBOL";
                 pd.QualifiedName = "MemorySection.symbol";
                 pd.Description = @"Defines the section name as explained in the main description. By using this attribute for code generation (instead of the shortName) it is possible to define several different MemorySections having the same name - e.g. symbol = CODE - but using different sectionNamePrefixes.";
                 // Same identifier descriptor as Options, but limited to at most one value by the
                 // upper bound of 1.
                 pd.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
            }
            // Returns the cached descriptor, whether it was just built or already existed.
            return _typeDescriptor;
          }
        }
    }
}
