using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939NmEcu.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939NmEcuHelper
    {	
		
		/// <summary>
		/// Cached descriptor for J1939NmEcu. It is built once on first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// This descriptor declares no properties and only two realized interfaces
					// besides itself. Unlike the node and cluster, it is not listed as
					// identifiable or referrable.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939NmEcu));
					_typeDescriptor.XsdName = "IJ1939NmEcu";
					_typeDescriptor.QualifiedName = "J1939NmEcu";
					_typeDescriptor.Description = "J1939 NmEcu specific attributes.";
					_typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBusspecificNmEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
