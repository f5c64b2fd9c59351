/*
 * Lazily builds the type descriptor for the CpSwClusterToDiagRoutineSubfunctionMapping interface
 * and then reuses it. The first read of TypeDescriptor creates the object, stores it in the static
 * field, and sets its names, description, interface flag and draft status. It then appends the
 * descriptors of the realized interfaces from other helpers, with its own first. Last, it defines
 * two optional references: one to a software cluster resource and one to a routine subfunction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to associate a CpSoftwareClusterResource with a subfunction of a DiagnosticRoutine. This allows for indicating that the CpSoftwareClusterResource is used to convey the calling or result return of the mapped DiagnosticRoutine.
    /// </summary>
    public class ICpSwClusterToDiagRoutineSubfunctionMappingHelper
    {

        /// <summary>
        /// Shared static storage for the descriptor, empty until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               // Guard that limits the build to the first read; all later reads return the stored
               // object.
               if (_typeDescriptor == null)
               {
                   // The new object must reach the field before the interface list is filled: the
                   // first Add calls this getter again, and the set field makes that call return
                   // the same unfinished descriptor, so it appears in its own realized interface
                   // list instead of recursing without end.
                   _typeDescriptor = new TypeDescriptor(typeof(ICpSwClusterToDiagRoutineSubfunctionMapping));
                   _typeDescriptor.XsdName = "ICpSwClusterToDiagRoutineSubfunctionMapping";
                   // Qualified names drop the I-prefix used in XsdName; the property qualified
                   // names below start with this same text.
                   _typeDescriptor.QualifiedName = "CpSwClusterToDiagRoutineSubfunctionMapping";
                   _typeDescriptor.Description = "This meta-class represents the ability to associate a CpSoftwareClusterResource with a subfunction of a DiagnosticRoutine. This allows for indicating that the CpSoftwareClusterResource is used to convey the calling or result return of the mapped DiagnosticRoutine.";
                   _typeDescriptor.IsInterface = true;
                   // Draft status for the type, repeated on each property.
                   _typeDescriptor.LifeCycleStatus = "draft";

                   // ICpSwClusterToDiagRoutineSubfunctionMapping
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterToDiagRoutineSubfunctionMappingHelper.TypeDescriptor);
                   // DiagnosticMapping
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                   // DiagnosticCommonElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                   // ArElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                   // PackageableElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                   // CollectableElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                   // Identifiable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   // MultilanguageReferrable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   // Referrable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   // AutosarReferrableObject
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   // AutosarObject
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // HasVariationPoint
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                   // CpSoftwareClusterResourceRef
                   IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                   // AddNew appends the property at once, so it is already listed while its fields
                   // are set; the variable is reassigned for the second property.
                   property.Name = "CpSoftwareClusterResourceRef";
                   property.XsdName = "CP-SOFTWARE-CLUSTER-RESOURCE-REF";
                   property.QualifiedName = "CpSwClusterToDiagRoutineSubfunctionMapping.cpSoftwareClusterResource";
                   property.Description = "This reference identifies the mapped CpSoftwareClusterResource. [LifeCycleStatus = DRAFT!!!]";
                   // The property's type is the cluster resource reference descriptor, which is
                   // built on first access if needed.
                   property.TypeDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                   // Multiplicity 0..1 marks an optional reference to at most one target.
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";

                   // RoutineSubfunctionRef
                   property = _typeDescriptor.PropertyDescriptors.AddNew();
                   // The second property follows the same pattern and is placed after the first in
                   // PropertyDescriptors.
                   property.Name = "RoutineSubfunctionRef";
                   property.XsdName = "ROUTINE-SUBFUNCTION-REF";
                   property.QualifiedName = "CpSwClusterToDiagRoutineSubfunctionMapping.routineSubfunction";
                   property.Description = "This reference identifies the mapped subfunction of a DiagnosticRoutine. [LifeCycleStatus = DRAFT!!!]";
                   // The target type is a routine subfunction, given through its object-reference
                   // helper.
                   property.TypeDescriptors.Add(IDiagnosticRoutineSubfunctionObjectRefHelper.TypeDescriptor);
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";
               }
               // The same cached object is returned to the inner read during the build and to
               // every later call.
               return _typeDescriptor;
            }
        }
    }
}
