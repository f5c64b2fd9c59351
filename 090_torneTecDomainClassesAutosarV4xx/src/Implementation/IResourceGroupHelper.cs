/*
 * Builds, on first access, the cached descriptor for the IResourceGroup interface. It carries
 * naming, realized interfaces, and two optional single-valued limit properties. Neither property
 * registers an element-type descriptor, unlike the reference and collection properties elsewhere
 * in this set of helpers.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IResourceGroupHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set before the self-referencing Add below. Otherwise that
					// getter call would see null and start building again, without end.
					_typeDescriptor = new TypeDescriptor(typeof(IResourceGroup));
					_typeDescriptor.XsdName = "IResourceGroup";
					_typeDescriptor.QualifiedName = "ResourceGroup";
					_typeDescriptor.Description = @"This meta-class represents a resource group that limits the resource usage of a collection of processes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceGroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					{
						// No entries are added to p.TypeDescriptors for this property. Its value
						// type is described only by its name, description, and multiplicity.
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "CpuUsage";
						p.XsdName = "CPU-USAGE";
						p.QualifiedName = "ResourceGroup.cpuUsage";
						p.Description = @"CPU resource limit in percentage of the total CPU capacity on the machine.";
						// With bounds of 0..1, a resource group may leave this limit unset.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "MemUsage";
						p.XsdName = "MEM-USAGE";
						p.QualifiedName = "ResourceGroup.memUsage";
						p.Description = @"Memory limit in bytes.";
						// Memory usage is optional too, and like the CPU limit it registers no
						// element-type descriptor.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
						
					}
				}
				return _typeDescriptor;
			}
		}
	}

}
