/*
 * Builds the metadata descriptor for ITransientFault once, on first read, and hands the same
 * instance to every later caller. The getter sets the XSD and qualified names and marks the type
 * as an interface with life cycle status "removed". It then lists the interface descriptors the
 * type realizes and adds one list-valued property, also marked removed. Building it reads the
 * TypeDescriptor getters of every other helper it names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransientFaultHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read. After that it holds the one descriptor every
        /// caller gets, because nothing here resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is stored in the field before any other setup. The
                    // self-reference below, and any nested getter that asks for this descriptor,
                    // therefore get this same object back instead of re-entering the null branch
                    // and recursing without end.
                    _typeDescriptor= new TypeDescriptor(typeof(ITransientFault));
                    _typeDescriptor.XsdName="ITransientFault";
                    _typeDescriptor.QualifiedName="TransientFault";
                    _typeDescriptor.Description="The reported failure is classified as runtime error.";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="removed";
                    // The field is already non-null here, so this getter call returns the
                    // descriptor under construction, which is added to its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransientFaultHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITracedFailureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew appends a fresh property descriptor to the collection and returns it
                    // so its fields can be filled in.
                    IPropertyDescriptor propertyDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_5.Name="PossibleErrorReactions";
                    propertyDescriptor_5.XsdName="POSSIBLE-ERROR-REACTIONS";
                    propertyDescriptor_5.QualifiedName="TransientFault.possibleErrorReaction";
                    propertyDescriptor_5.Description="Describes a possible error reactions for the transient fault handler. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor_5.TypeDescriptors.Add(IPossibleErrorReactionHelper.TypeDescriptor);
                    propertyDescriptor_5.LowerMultiplicity=0;
                    // A lower bound of 0 and an upper bound of Int32.MaxValue make this an
                    // optional list with no practical limit, so zero, one or many entries are all
                    // accepted.
                    propertyDescriptor_5.UpperMultiplicity=Int32.MaxValue;
                    propertyDescriptor_5.LifeCycleStatus="removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
