/*
 * Builds and caches the type descriptor for IEcucAbstractInternalReferenceDef. It follows the same
 * lazy pattern as the other helpers: the first read of TypeDescriptor creates the object, stores
 * it in the static field and then fills it, and later reads return the cached object. Besides the
 * realized-interface list, it adds one property descriptor for the symbolic-name flag. Reading the
 * listed helpers' TypeDescriptor properties builds their descriptors as a side effect.
 */
#pragma warning disable 1591
using System.Diagnostics;
using DCA = torneTec.DomainClasses.Autosar;
using DCAI = torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DCAT = torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucAbstractInternalReferenceDefHelper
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
                    _typeDescriptor = new DCAI.TypeDescriptor(typeof(IEcucAbstractInternalReferenceDef));
                    _typeDescriptor.XsdName = "IEcucAbstractInternalReferenceDef";
                    _typeDescriptor.QualifiedName = "EcucAbstractInternalReferenceDef";
                    _typeDescriptor.Description = @"Common abstract class to gather attributes for internal references (where the destination is located in the Ecu Configuration Description).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This self-reference returns the half-built object rather than recursing,
                    // because the field was set on the line that created it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(DCAI.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // AddNew appends an empty property descriptor and hands it back to be
                        // filled in place. The braces only scope p, so each property block can
                        // reuse the name.
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "RequiresSymbolicNameValue";
                        p.XsdName = "REQUIRES-SYMBOLIC-NAME-VALUE";
                        p.QualifiedName = "EcucAbstractInternalReferenceDef.requiresSymbolicNameValue";
                        p.Description = @"If this attribute is set to true the implementation of the reference is done using a Symbolic Name defined by the referenced container according to TPS_ECUC_02108.";
                        // Lower 0 and upper 1 make the property optional and single-valued. No
                        // type descriptor is attached to it, unlike properties whose values are
                        // other model elements.
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
