/*
 * Builds and caches, on first read, the metadata descriptor for the reception props interface: its
 * names, description, valid status, realized interfaces and two optional single-valued properties.
 * It sets the static field before any self-reference, so repeated or re-entrant reads all get one
 * shared instance.
 */
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DomainClass = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///This meta-class defines a set of reception attributes which the application software is assumed to implement.
	/// </summary>
	public class IReceptionComSpecPropsHelper
	{
		/// <summary>
		/// Null until the first read, then the one descriptor that every read returns.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	      	public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
	      	{
	      		get
	      		{
	      			if(_typeDescriptor == null)
		             	{
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IReceptionComSpecProps));
				_typeDescriptor.XsdName = "IReceptionComSpecProps";
				_typeDescriptor.QualifiedName = "ReceptionComSpecProps";
				_typeDescriptor.Description = "This meta-class defines a set of reception attributes which the application software is assumed to implement.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// Returns the instance stored just above, so the descriptor lists itself among its
				// realized interfaces without recursing.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				{
					// IReceptionComSpecProps.DataUpdatePeriod
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "DataUpdatePeriod";
					tempPropertyDescriptor.XsdName = "DATA-UPDATE-PERIOD";
					tempPropertyDescriptor.QualifiedName = "ReceptionComSpecProps.dataUpdatePeriod";
					// Here DataUpdatePeriod is valid, while the property of the same name on
					// ReceiverComSpec is marked removed; the two are separate descriptor objects.
					tempPropertyDescriptor.Description = "This attribute defines the period in which the application shall check for updated data. This attribute is used for the configuration of the E2E protection, but may also indicate a general data reception period.";
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceptionComSpecProps.Timeout
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "Timeout";
					tempPropertyDescriptor.XsdName = "TIMEOUT";
					tempPropertyDescriptor.QualifiedName = "ReceptionComSpecProps.timeout";
					tempPropertyDescriptor.Description = "This attribute defines the time interval after which the application shall assume that the to be received data reception has timed out, i.e. the respective data has not been received for that amount of time.";
					// Neither property here attaches an element type descriptor; both are optional
					// single values.
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
			}
					// Later reads come straight here without rebuilding anything.
					return _typeDescriptor;
			}
		}
	}
}
