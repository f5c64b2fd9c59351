/*
 * Describes the J1939ControllerApplicationToJ1939NmNodeMapping interface as metadata: a lazily
 * built, cached type descriptor that realizes itself and the base object descriptor and carries
 * two optional reference properties. Each property points at an object-reference descriptor rather
 * than at the target type itself. Reading this descriptor therefore also builds the controller
 * application reference and NM node reference descriptors, which in turn build the descriptors of
 * their Dest targets.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939ControllerApplicationToJ1939NmNodeMapping.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939ControllerApplicationToJ1939NmNodeMappingHelper
    {	
		
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Because the field is assigned first, the self-entry added below resolves to
					// this same instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939ControllerApplicationToJ1939NmNodeMapping));
					_typeDescriptor.XsdName = "IJ1939ControllerApplicationToJ1939NmNodeMapping";
					_typeDescriptor.QualifiedName = "J1939ControllerApplicationToJ1939NmNodeMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map a J1939ControllerApplication to a J1939NmNode. Note that this is similar but not identical to the mapping of SwComponentPrototypes to EcuInstances; for J1939 the semantics of an EcuInstance itself is basically replaced by a J1939NmNode.";
					_typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// AddNew appends a fresh property descriptor, and the local is then reused for
					// the second property, so each block must finish its settings before the next
					// AddNew.
					IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "J1939ControllerApplicationRef";
					propDescr.XsdName = "J-1939-CONTROLLER-APPLICATION-REF";
					propDescr.QualifiedName = "J1939ControllerApplicationToJ1939NmNodeMapping.j1939ControllerApplication";
					propDescr.Description = "Reference to the J1939 Controller Application that is mapped to the referenced J1939NmNode.";
					propDescr.TypeDescriptors.Add(IJ1939ControllerApplicationObjectRefHelper.TypeDescriptor);
					// Bounds of 0..1 let a mapping omit either reference, but it holds at most one
					// of each.
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
					
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "J1939NmNodeRef";
					propDescr.XsdName = "J-1939-NM-NODE-REF";
					propDescr.QualifiedName = "J1939ControllerApplicationToJ1939NmNodeMapping.j1939NmNode";
					propDescr.Description = "J1939NmNode that is the target of the J1939ControllerApplicationTo1939NmNodeMapping.";
					propDescr.TypeDescriptors.Add(IJ1939NmNodeObjectRefHelper.TypeDescriptor);
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
