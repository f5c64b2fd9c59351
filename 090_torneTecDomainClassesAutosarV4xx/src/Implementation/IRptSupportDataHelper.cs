/*
 * Builds the metadata descriptor for IRptSupportData on first read of TypeDescriptor and caches it
 * in a static field. It defines three collection properties with no upper limit: execution
 * contexts, components and service points. Each collection is typed by another helper's
 * descriptor, so the first read here also builds those three descriptors if no code has read them
 * yet. The component and service point collections are also marked splitable, each with a split
 * key and a latest binding time; the execution context collection has neither.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRptSupportDataHelper
    {
        /// <summary>
        /// Holds the cached descriptor once built; null only before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is filled before the self-reference below reads it back through
                    // the getter, which keeps that read from entering this branch again.
                    _typeDescriptor = new TypeDescriptor(typeof(IRptSupportData));
                    _typeDescriptor.XsdName = "IRptSupportData";
                    _typeDescriptor.QualifiedName = "RptSupportData";
                    _typeDescriptor.Description = @"Root element for rapid prototyping support data related to one Implementation artifact on an ECU, in particular the RTE. The rapid prototyping support data may reference to elements provided for McSupportData.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // property descriptors
                    IPropertyDescriptor propertyDescriptor;
 
                    // ExecutionContexts [Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ExecutionContexts";
                    propertyDescriptor.XsdName = "EXECUTION-CONTEXTS";
                    propertyDescriptor.QualifiedName = "RptSupportData.executionContext";
                    propertyDescriptor.Description = @"Defines an environment for the execution of ExecutableEntites.";
                    // Each entry of this collection is typed by the execution context descriptor,
                    // which is built here on first use.
                    propertyDescriptor.TypeDescriptors.Add(IRptExecutionContextHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // Using int.MaxValue as the upper multiplicity leaves the collection
                    // unbounded, and the lower bound of 0 allows it to be empty.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // RptComponents [Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RptComponents";
                    propertyDescriptor.XsdName = "RPT-COMPONENTS";
                    propertyDescriptor.QualifiedName = "RptSupportData.rptComponent";
                    propertyDescriptor.Description = @"Description of components for which rapid prototyping support is implemented.";
                    propertyDescriptor.TypeDescriptors.Add(IRptComponentHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    // Splitable, with a split key given as a comma-separated list of two paths on
                    // each component: its short name and its variation point's short label.
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "rptComponent.shortName, rptComponent.variationPoint.shortLabel";
                    // The binding time is stored as the plain string "preCompileTime"; nothing in
                    // this class checks it.
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // RptServicePoints [Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RptServicePoints";
                    propertyDescriptor.XsdName = "RPT-SERVICE-POINTS";
                    propertyDescriptor.QualifiedName = "RptSupportData.rptServicePoint";
                    propertyDescriptor.Description = @"This aggregation represents the collection of service points associated with the enclosing RptSuportData";
                    // Uses the same cached service point descriptor that the service point
                    // reference helper targets, so both see one object.
                    propertyDescriptor.TypeDescriptors.Add(IRptServicePointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    // Same split key pattern as the components collection, here over each service
                    // point's short name and variation point short label.
                    propertyDescriptor.Splitkey = "rptServicePoint.shortName, rptServicePoint.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
