/*
 * Constructs the descriptor for the IMcDataInstance interface once, on first access, and caches it
 * in a static field. Besides its names, description and status, the descriptor lists itself plus
 * six base descriptors as realized interfaces, then appends twelve property descriptors in a fixed
 * order. Every property has a lower bound of 0; only McDataAssignments and SubElements are
 * open-ended collections, and the rest allow at most one value. SubElements uses this same
 * descriptor as its element type, so a data instance can hold nested instances of its own kind.
 * Several element types are read from other helpers, including IMcDataAccessDetailsHelper, and
 * those descriptors are built the moment they are first read here.
 */
using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface Implementation

    public class IMcDataInstanceHelper
    {
        #region Accessors

        /// <summary>
        /// Provides access to the  TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy one-time build: the code below runs only while the cached field is null.
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is required. Both the self-add in the realized
                    // list and the SubElements element type read TypeDescriptor while the build is
                    // still running, and with the field already set those reads return this
                    // instance instead of starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMcDataInstance));
                    _typeDescriptor.XsdName = @"IMcDataInstance";
                    _typeDescriptor.QualifiedName = @"McDataInstance";
                    _typeDescriptor.Description = @"Describes the specific properties of one data instance in order to support measurement and/or calibration of this data instance. The most important attributes are: * Its shortName is copied from the ECU Flat map (if applicable) and will be used as identifier and for display by the MC system. * The category is copied from the corresponding data type (ApplicationDataType if defined, otherwise ImplementationDataType) as far as applicable. * The symbol is the one used in the programming language. It will be used to find out the actual memory address by the final generation tool with the help of linker generated information. It is assumed that in the M1 model this part and all the aggregated and referred elements (with the exception of the Flat Map and the references from ImplementationElementInParameterInstanceRef and McAccessDetails) are completely generated from ""upstream"" information. This means, that even if an element like e.g. a CompuMethod is only used via reference here, it will be copied into the M1 artifact which holds the complete McSupportData for a given Implementation.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Inherited Interface Descriptions.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The base descriptors follow the self entry in the order written here; each
                    // is fetched from its helper, which builds it on first read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // ---------
                    // Property ArraySize
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyArraysize = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The descriptor returned by AddNew is configured through this local variable;
                    // each property block below follows the same name, XsdName, QualifiedName,
                    // description, element type and bounds pattern.
                    propertyArraysize.Name = @"ArraySize";
                    propertyArraysize.XsdName = @"ARRAY-SIZE";
                    propertyArraysize.QualifiedName = @"McDataInstance.arraySize";
                    propertyArraysize.Description = @"The existence of this attribute turns the data instance into an array of data. The attribute determines the size of the array in terms of number of elements.";
                    // ArraySize adds no entry to TypeDescriptors, unlike the reference-valued
                    // properties further down; bounds 0 to 1 make it an optional single value.
                    propertyArraysize.LowerMultiplicity = 0;
                    propertyArraysize.UpperMultiplicity = 1;
                    propertyArraysize.LifeCycleStatus = @"valid";
                    // ---------
                    // Property DisplayIdentifier
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDisplayidentifier = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDisplayidentifier.Name = @"DisplayIdentifier";
                    propertyDisplayidentifier.XsdName = @"DISPLAY-IDENTIFIER";
                    propertyDisplayidentifier.QualifiedName = @"McDataInstance.displayIdentifier";
                    propertyDisplayidentifier.Description = @"An optional attribute to be used to set the CYREVIK ASAP2 DISPLAY_IDENTIFIER attribute.";
                    // DisplayIdentifier has the same shape as ArraySize: no element type
                    // descriptor, and optional with at most one value.
                    propertyDisplayidentifier.LowerMultiplicity = 0;
                    propertyDisplayidentifier.UpperMultiplicity = 1;
                    propertyDisplayidentifier.LifeCycleStatus = @"valid";
                    // ---------
                    // Property FlatMapEntryRef
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyFlatmapentry = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyFlatmapentry.Name = @"FlatMapEntryRef";
                    propertyFlatmapentry.XsdName = @"FLAT-MAP-ENTRY-REF";
                    propertyFlatmapentry.QualifiedName = @"McDataInstance.flatMapEntry";
                    propertyFlatmapentry.Description = @"Reference to the corresponding entry in the ECU Flat Map. This allows to trace back to the original specification of the generated data instance. This link shall be added by the RTE generator mainly for documentation purposes. The reference is optional because * The McDataInstance may represent an array or struct in which only the subElements correspond to FlatMap entries. * The McDataInstance may represent a task local buffer for rapid prototyping access which is different from the ""main instance"" used for measurement access.";
                    // FlatMapEntryRef takes its element type from the flat-instance-descriptor
                    // reference helper and allows at most one reference, with none required.
                    propertyFlatmapentry.TypeDescriptors.Add(IFlatInstanceDescriptorObjectRefHelper.TypeDescriptor);
                    propertyFlatmapentry.LowerMultiplicity = 0;
                    propertyFlatmapentry.UpperMultiplicity = 1;
                    propertyFlatmapentry.LifeCycleStatus = @"valid";
                    // ---------
                    // Property InstanceInMemory
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyInstanceinmemory = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyInstanceinmemory.Name = @"InstanceInMemory";
                    propertyInstanceinmemory.XsdName = @"INSTANCE-IN-MEMORY";
                    propertyInstanceinmemory.QualifiedName = @"McDataInstance.instanceInMemory";
                    propertyInstanceinmemory.Description = @"Reference to the corresponding data instance in the description of calibration data structures published by the RTE generator. This is used to support emulation methods inside the ECU, it is not required for A2L generation.";
                    // InstanceInMemory is an optional single value whose element type comes from
                    // the parameter-instance-ref helper.
                    propertyInstanceinmemory.TypeDescriptors.Add(IImplementationElementInParameterInstanceRefHelper.TypeDescriptor);
                    propertyInstanceinmemory.LowerMultiplicity = 0;
                    propertyInstanceinmemory.UpperMultiplicity = 1;
                    propertyInstanceinmemory.LifeCycleStatus = @"valid";
                    // ---------
                    // Property McDataAccessDetails
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyMcdataaccessdetails = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyMcdataaccessdetails.Name = @"McDataAccessDetails";
                    propertyMcdataaccessdetails.XsdName = @"MC-DATA-ACCESS-DETAILS";
                    propertyMcdataaccessdetails.QualifiedName = @"McDataInstance.mcDataAccessDetails";
                    propertyMcdataaccessdetails.Description = @"Refers to ""upstream"" information on how the RTE uses this data instance. Use Case: Rapid Prototyping";
                    // This read builds IMcDataAccessDetailsHelper's descriptor if needed; that
                    // helper's build does not read IMcDataInstanceHelper directly, so no partly
                    // built descriptor is handed back through this link.
                    propertyMcdataaccessdetails.TypeDescriptors.Add(IMcDataAccessDetailsHelper.TypeDescriptor);
                    propertyMcdataaccessdetails.LowerMultiplicity = 0;
                    propertyMcdataaccessdetails.UpperMultiplicity = 1;
                    propertyMcdataaccessdetails.LifeCycleStatus = @"valid";
                    // ---------
                    // Property McDataAssignments
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyMcdataassignment = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyMcdataassignment.Name = @"McDataAssignments";
                    propertyMcdataassignment.XsdName = @"MC-DATA-ASSIGNMENTS";
                    propertyMcdataassignment.QualifiedName = @"McDataInstance.mcDataAssignment";
                    propertyMcdataassignment.Description = @"An assignment between McDataInstances. This supports the indication of related McDataElement implementing the of ""RP global buffer"", ""RP global measurement buffer"", ""RP enabler flag"". This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    propertyMcdataassignment.TypeDescriptors.Add(IRoleBasedMcDataAssignmentHelper.TypeDescriptor);
                    propertyMcdataassignment.LowerMultiplicity = 0;
                    // McDataAssignments is one of only two unbounded collections in this
                    // descriptor; its items are described by the role-based assignment helper.
                    propertyMcdataassignment.UpperMultiplicity = int.MaxValue;
                    propertyMcdataassignment.LifeCycleStatus = @"valid";
                    // ---------
                    // Property ResultingProperties
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyResultingproperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyResultingproperty.Name = @"ResultingProperties";
                    propertyResultingproperty.XsdName = @"RESULTING-PROPERTIES";
                    propertyResultingproperty.QualifiedName = @"McDataInstance.resultingProperties";
                    propertyResultingproperty.Description = @"These are the generated properties resulting from decisions taken by the RTE generator for the actually implemented data instance. Only those properties are relevant here, which are needed for the measurement and calibration system.";
                    // ResultingProperties holds at most one value described by the
                    // data-definition-properties helper.
                    propertyResultingproperty.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
                    propertyResultingproperty.LowerMultiplicity = 0;
                    propertyResultingproperty.UpperMultiplicity = 1;
                    propertyResultingproperty.LifeCycleStatus = @"valid";
                    // ---------
                    // Property ResultingRptSwPrototypingAccess
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyResultingrptswprototypingaccess = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyResultingrptswprototypingaccess.Name = @"ResultingRptSwPrototypingAccess";
                    propertyResultingrptswprototypingaccess.XsdName = @"RESULTING-RPT-SW-PROTOTYPING-ACCESS";
                    propertyResultingrptswprototypingaccess.QualifiedName = @"McDataInstance.resultingRptSwPrototypingAccess";
                    propertyResultingrptswprototypingaccess.Description = @"Describes the implemented accessibility of data and modes by the rapid prototyping tooling.";
                    // ResultingRptSwPrototypingAccess is an optional single value whose element
                    // type comes from IRptSwPrototypingAccessHelper.
                    propertyResultingrptswprototypingaccess.TypeDescriptors.Add(IRptSwPrototypingAccessHelper.TypeDescriptor);
                    propertyResultingrptswprototypingaccess.LowerMultiplicity = 0;
                    propertyResultingrptswprototypingaccess.UpperMultiplicity = 1;
                    propertyResultingrptswprototypingaccess.LifeCycleStatus = @"valid";
                    // ---------
                    // Property Role
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyRole.Name = @"Role";
                    propertyRole.XsdName = @"ROLE";
                    propertyRole.QualifiedName = @"McDataInstance.role";
                    propertyRole.Description = @"An optional attribute to be used for additional information on the role of this data instance, for example in the context of rapid prototyping.";
                    // Role is typed through the identifier helper's descriptor rather than left
                    // untyped like ArraySize and DisplayIdentifier.
                    propertyRole.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    propertyRole.LowerMultiplicity = 0;
                    propertyRole.UpperMultiplicity = 1;
                    propertyRole.LifeCycleStatus = @"valid";
                    // ---------
                    // Property RptImplPolicy
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyRptimplpolicy = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyRptimplpolicy.Name = @"RptImplPolicy";
                    propertyRptimplpolicy.XsdName = @"RPT-IMPL-POLICY";
                    propertyRptimplpolicy.QualifiedName = @"McDataInstance.rptImplPolicy";
                    propertyRptimplpolicy.Description = @"Describes the implemented code preparation for rapid prototyping at data accesses for a hook based bypassing.";
                    // RptImplPolicy is another optional single value, typed by
                    // IRptImplPolicyHelper.
                    propertyRptimplpolicy.TypeDescriptors.Add(IRptImplPolicyHelper.TypeDescriptor);
                    propertyRptimplpolicy.LowerMultiplicity = 0;
                    propertyRptimplpolicy.UpperMultiplicity = 1;
                    propertyRptimplpolicy.LifeCycleStatus = @"valid";
                    // ---------
                    // Property SubElements
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertySubelement = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertySubelement.Name = @"SubElements";
                    propertySubelement.XsdName = @"SUB-ELEMENTS";
                    propertySubelement.QualifiedName = @"McDataInstance.subElement";
                    propertySubelement.Description = @"This relation indicates, that the target element is part of a ""struct"" which is given by the source element. This information will be used by the final generator to set up the correct addressing scheme.";
                    // The element type here is the descriptor still under construction. The field
                    // is already set, so this read returns the partly built instance, and the
                    // Symbol property added afterwards still lands on that same object.
                    propertySubelement.TypeDescriptors.Add(TypeDescriptor);
                    propertySubelement.LowerMultiplicity = 0;
                    propertySubelement.UpperMultiplicity = int.MaxValue;
                    // SubElements is the only property in this descriptor flagged as ordered.
                    propertySubelement.IsOrdered = true;
                    // A latest binding time is set on SubElements alone in this descriptor.
                    propertySubelement.LatestBindingTime = @"preCompileTime";
                    propertySubelement.LifeCycleStatus = @"valid";
                    // ---------
                    // Property Symbol
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertySymbol = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertySymbol.Name = @"Symbol";
                    propertySymbol.XsdName = @"SYMBOL";
                    propertySymbol.QualifiedName = @"McDataInstance.symbol";
                    propertySymbol.Description = @"This String is used to determine the memory address during final generation of the MC configuration data (e.g. ""A2L"" file) . It shall be the name of the element in the programming language such that it can be identified in linker generated information. In case the McDataInstance is part of composite data in the programming language, the symbol String may include parts denoting the element context, unless the context is given by the symbol attribute of an enclosing McDataInstance. This means in particular for the C language that the ""."" character shall be used as a separator between the name of a ""struct"" variable the name of one of its elements. The symbol can differ from the shortName in case of generated C data declarations. It is an optional attribute since it may be missing in case the instance represents an element (e.g. a single array element) which has no name in the linker map.";
                    propertySymbol.TypeDescriptors.Add(ISymbolStringHelper.TypeDescriptor);
                    propertySymbol.LowerMultiplicity = 0;
                    propertySymbol.UpperMultiplicity = 1;
                    // Symbol is the only property here that gets a Splitkey; unlike the properties
                    // in IMcFunctionDataRefSetContentHelper, it does not set IsSplitable.
                    propertySymbol.Splitkey = @"symbol";
                    propertySymbol.LifeCycleStatus = @"valid";
                    // #########
                }
                // Returns the cached descriptor, complete with all twelve properties once the
                // first build has finished.
                return _typeDescriptor;
            }
        }

        #endregion
     }

    #endregion Interface Implementation
}
