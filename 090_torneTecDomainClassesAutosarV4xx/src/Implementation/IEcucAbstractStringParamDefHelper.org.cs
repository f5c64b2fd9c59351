/*
 * Builds and caches the descriptor for IEcucAbstractStringParamDef, the abstract base for the
 * string-like parameter definitions named in its description. It records the same identity fields
 * as the other helpers and a latest binding time. It realizes the parameter-definition chain, down
 * through the identifiable and referrable interfaces to the base object. It adds no property
 * descriptors. The string attributes shown in this document sit on the
 * IEcucAbstractStringParamDefContentHelper descriptor, which shares this qualified name.
 */
#pragma warning disable 1591
using System.Diagnostics;
using DCA = torneTec.DomainClasses.Autosar;
using DCAI = torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DCAT = torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucAbstractStringParamDefHelper
    {
        /// <summary>
        /// Static cache that stays null until the first read of TypeDescriptor.
        /// </summary>
        static DCAT.ITypeDescriptor _typeDescriptor;
        public static DCAT.ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new DCAI.TypeDescriptor(typeof(IEcucAbstractStringParamDef));
                    _typeDescriptor.XsdName = "IEcucAbstractStringParamDef";
                    _typeDescriptor.QualifiedName = "EcucAbstractStringParamDef";
                    _typeDescriptor.Description = @"Abstract class that is used to collect the common properties for StringParamDefs, LinkerSymbolDef, FunctionNameDef and MultilineStringParamDefs. atpVariation: [RS_ECUC_00083]";
                    _typeDescriptor.IsInterface = true;
                    // Among the helpers here, only this descriptor sets LatestBindingTime. The
                    // value matches the atpVariation tag in the description.
                    _typeDescriptor.LatestBindingTime = @"codeGenerationTime";
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The self-reference returns the object already stored on the line that
                    // created it, so it does not re-enter the build. The rest of the list mirrors
                    // the reference-definition helpers, with IEcucParameterDefHelper in the second
                    // slot.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(DCAI.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
