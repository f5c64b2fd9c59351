/*
 * Builds a single descriptor for the IMcDataAccessDetails interface the first time its static
 * property is read, and keeps it in a static field for every later read. The descriptor records
 * the interface's schema name, model name, description and status. It lists itself and the shared
 * base object descriptor as realized interfaces, then declares two optional, open-ended reference
 * collections. Their element types come from other helpers' descriptors, and each of those is
 * built on demand the first time it is touched here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface Implementation

    public class IMcDataAccessDetailsHelper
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
                // The body runs only while the field is still null, so the whole descriptor is
                // built once per process and then reused.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else is filled in. The self-add just
                    // below reads TypeDescriptor again, and this early assignment is what makes
                    // that read return the same object instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMcDataAccessDetails));
                    _typeDescriptor.XsdName = @"IMcDataAccessDetails";
                    _typeDescriptor.QualifiedName = @"McDataAccessDetails";
                    _typeDescriptor.Description = @"This meta-class allows to attach detailed information about the usage of a data buffer by the RTE to a corresponding McDataInstance. Use Case: Direct memory access to RTE internal buffers for rapid prototyping. In case of implicit communication, the various task local buffers need to be identified in relation to RTE events and variable access points. Note that the SwComponentPrototype, the RunnableEntity and the VariableDataPrototype are implicitly given be the referred instances of RTEEvent and VariableAccess.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Inherited Interface Descriptions.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's property here triggers that helper's own one-time
                    // build if it has not run yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // ---------
                    // Property RteEventIrefs
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyRteEvent = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyRteEvent.Name = @"RteEventIrefs";
                    propertyRteEvent.XsdName = @"RTE-EVENT-IREFS";
                    propertyRteEvent.QualifiedName = @"McDataAccessDetails.rteEvent";
                    propertyRteEvent.Description = @"The RTE event used to receive the data via this buffer.";
                    // The element type is given as another helper's descriptor, not as a CLR type.
                    propertyRteEvent.TypeDescriptors.Add(IRteEventInEcuInstanceRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of int.MaxValue make this collection
                    // optional with no practical cap on its length.
                    propertyRteEvent.LowerMultiplicity = 0;
                    propertyRteEvent.UpperMultiplicity = int.MaxValue;
                    propertyRteEvent.LifeCycleStatus = @"valid";
                    // ---------
                    // Property VariableAccessIrefs
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyVariableAccess = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyVariableAccess.Name = @"VariableAccessIrefs";
                    propertyVariableAccess.XsdName = @"VARIABLE-ACCESS-IREFS";
                    propertyVariableAccess.QualifiedName = @"McDataAccessDetails.variableAccess";
                    propertyVariableAccess.Description = @"The VariableAccess for which the data buffer is used.";
                    // Same shape as RteEventIrefs, but the element type comes from the
                    // variable-access instance-ref helper.
                    propertyVariableAccess.TypeDescriptors.Add(IVariableAccessInEcuInstanceRefHelper.TypeDescriptor);
                    propertyVariableAccess.LowerMultiplicity = 0;
                    propertyVariableAccess.UpperMultiplicity = int.MaxValue;
                    propertyVariableAccess.LifeCycleStatus = @"valid";
                    // #########
                }
                // Every call after the first returns this same cached instance, since nothing in
                // this class resets the field.
                return _typeDescriptor;
            }
        }

        #endregion
     }

    #endregion Interface Implementation
}
