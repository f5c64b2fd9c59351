using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PermissibleSignalPath'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPermissibleSignalPath : IAutosarObject, ISignalPathConstraint, ISystemMapping_SignalPathConstraint
	{

		/// <summary>
		/// The id (getter) of property 'Operations'. This property has no explicit setter method. 
		/// </summary>
		ISwcToSwcOperationArgumentsCollection Operations {get;}

		/// <summary>
		/// The id (getter) of property 'PhysicalChannelRefs'. This property has no explicit setter method. 
		/// </summary>
		IPhysicalChannelObjectRefCollection PhysicalChannelRefs {get;}

		/// <summary>
		/// The id (getter) of property 'Signals'. This property has no explicit setter method. 
		/// </summary>
		ISwcToSwcSignalCollection Signals {get;}
	}
}
