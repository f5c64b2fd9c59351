/*
 * Builds the metadata descriptor for IBswModeManagerErrorEvent and caches it for the rest of the
 * process. The descriptor holds its XSD and qualified names, the interface descriptors it
 * realizes, and one optional reference property whose targets are mode declaration group prototype
 * references. The static getter builds the descriptor on the first read and returns the cached
 * instance on every later read. Building it also reads the TypeDescriptor getter of each helper it
 * lists, so those descriptors are built as well.
 */
using System.ComponentModel.Design;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBswModeManagerErrorEventHelper 
    {
        /// <summary>
        /// Cache for the built descriptor. Null means it has not been built yet, and the getter's
        /// null check is the only gate.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any realized-interface entry is added. The
                    // self-reference below reads this same getter, finds the field non-null, and
                    // gets the half-built instance back instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IBswModeManagerErrorEvent));
                    _typeDescriptor.XsdName = "IBswModeManagerErrorEvent";
                    _typeDescriptor.QualifiedName = "BswModeManagerErrorEvent";
                    _typeDescriptor.Description = "This represents the ability to react on errors occurring during mode handling.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self entry: it resolves to the instance being built, so the descriptor lists
                    // itself first, ahead of the inherited interface chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeManagerErrorEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptor comes from the type's own property collection and is
                    // then filled in place.
                    IPropertyDescriptor pModeGroupRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pModeGroupRef.Name = "ModeGroupRef";
                    pModeGroupRef.XsdName = "MODE-GROUP-REF";
                    pModeGroupRef.QualifiedName = "BswModeManagerErrorEvent.modeGroup";
                    pModeGroupRef.Description = "This represents the ModeDeclarationGroupPrototype for which the error behavior of the mode manager applies.";
                    // add supported target types
                    pModeGroupRef.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the mode group reference optional, with at most one
                    // target.
                    pModeGroupRef.LowerMultiplicity = 0;
                    pModeGroupRef.UpperMultiplicity = 1;
                    pModeGroupRef.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    } // class
    // eof
}
