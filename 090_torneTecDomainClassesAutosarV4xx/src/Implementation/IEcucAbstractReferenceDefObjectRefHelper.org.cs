/*
 * Builds and caches the descriptor for IEcucAbstractReferenceDefObjectRef, a reference object that
 * points at a reference definition. It realizes the object-reference and reference interfaces and
 * declares one required property, Dest. Dest lists the six definition descriptors it may target.
 * Reading this descriptor for the first time also reads those six helpers' TypeDescriptor
 * properties, which builds their descriptors if needed.
 */
#pragma warning disable 1591
using System;
using System.Diagnostics;
using DCA = torneTec.DomainClasses.Autosar;
using DCAI = torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DCAT = torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucAbstractReferenceDefObjectRefHelper
    {
        static DCAT.ITypeDescriptor _typeDescriptor;
        public static DCAT.ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new DCAI.TypeDescriptor(typeof(IEcucAbstractReferenceDefObjectRef));
                    _typeDescriptor.XsdName = "IEcucAbstractReferenceDefObjectRef";
                    _typeDescriptor.QualifiedName = "EcucAbstractReferenceDefRef";
                    // The description's list of valid targets matches the six descriptors added to
                    // Dest below.
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     EcucChoiceReferenceDef     EcucForeignReferenceDef     EcucInstanceReferenceDef     EcucReferenceDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The self-reference is safe from recursion because the field was set on the
                    // line that created the descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(DCAI.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(DCAI.IAutosarObjectHelper.TypeDescriptor);
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        // No QualifiedName is assigned to this property; only Name, XsdName and
                        // Description identify it.
                        p.Name = "Dest";
                        p.XsdName = "DEST";
                        p.Description = @"Attribute DEST.";
                        // Each Add records one allowed target type for DEST, and together the six
                        // calls form the set of accepted destinations.
                        p.TypeDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor);
                        p.TypeDescriptors.Add(IEcucForeignReferenceDefHelper.TypeDescriptor);
                        p.TypeDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor);
                        p.TypeDescriptors.Add(IEcucReferenceDefHelper.TypeDescriptor);
                        p.TypeDescriptors.Add(IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
                        p.TypeDescriptors.Add(IEcucUriReferenceDefHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 make DEST required and single, so
                        // every such reference carries exactly one destination.
                        p.LowerMultiplicity = 1;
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
