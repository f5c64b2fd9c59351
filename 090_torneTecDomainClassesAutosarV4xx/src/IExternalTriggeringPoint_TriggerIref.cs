/*
 * Declares a model object that holds one PTriggerInAtomicSwcTypeInstanceRef through a read-write
 * property and offers a Create method returning that same type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IExternalTriggeringPoint_TriggerIref : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		#region General

		IPTriggerInAtomicSwcTypeInstanceRef PTriggerInAtomicSwcTypeInstanceRef
		{
			get;
			set;
		}

		#endregion

		#region Create... methods

		IPTriggerInAtomicSwcTypeInstanceRef CreatePTriggerInAtomicSwcTypeInstanceRef();

		#endregion
	}
}
