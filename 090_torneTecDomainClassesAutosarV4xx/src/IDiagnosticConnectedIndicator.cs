using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>A list of DiagnosticIndicators to be activated in this operation cycle. The order of the indicators in the array defines the order of processing and thus also the behavior in case of conflicting requests.</summary>
	public interface IDiagnosticConnectedIndicator : IAutosarObject, IHasVariationPoint, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IIdentifiable, IReferrable
	{
		/// <summary>Defines the criteria for activating and deactivating the Indicator. The usage of the indicator may affect the behavior at the crossing of the CounterThreshold .</summary>
		DiagnosticConnectedIndicatorBehaviorEnum Behavior { get; set; }

		/// <summary>Sets or removes the attribute behavior.</summary>
		bool HasBehavior { get; set; }

		/// <summary>Optional number of occurrences of this event, at which the OperationCycleRef referenced event memory entry shall be healed. The attribute is optional in order to support backward compatibility. If the attribute is not specified the indicator shall be healed as specified in Diagnostic Event Management document.</summary>
		IPositiveIntegerValueVariationPoint HealingCycleCounterThreshold { get; set; }

		/// <summary>Optional OperationCycle or IUMPRGroupInDem which reference the counter which shall be used for the healing of the indicator in the ECU memory. The attribute is optional in order to support backward compatibility. If the attribute is not specified the indicator shall be healed as specified in Diagnostic Event Management document.</summary>
		IDiagnosticOperationCycleObjectRef HealingCycleRef { get; }

		/// <summary>Optional number of consecutive occurrences after which this Indicator shall switch to the corresponding behavior (cf. IndicatorBehaviorEnum ). In case of interruption of the succession of occurrences the counting resets to zero . Valid range is 1..255 Attribute is optional in order to support backward compatibility. If the attribute is not specified then the indicator might stop blinking after the first reparation.</summary>
		string IndicatorFailureCycleCounterThreshold { get; set; }

		/// <summary>Contains either local or external references to Diagnostic­Indicator.</summary>
		IDiagnosticIndicatorObjectRef IndicatorRef { get; }


		/// <summary>Creates an instance of the attribute HealingCycleCounterThreshold.</summary>
		IPositiveIntegerValueVariationPoint CreateHealingCycleCounterThreshold();
	}
}
