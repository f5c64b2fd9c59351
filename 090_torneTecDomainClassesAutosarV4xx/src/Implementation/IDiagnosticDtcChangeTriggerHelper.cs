/*
 * Builds and caches the descriptor for IDiagnosticDtcChangeTrigger on first read. It realizes
 * itself, the response-on-event trigger descriptor and IAutosarObject, and declares one property,
 * DtcStatusMask. The property descriptor comes from PropertyDescriptors.AddNew and is filled in
 * place; the braces after that call only group the assignments.
 */
using System.Security.Cryptography;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticDtcChangeTriggerHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDtcChangeTrigger))
					{
						XsdName = "IDiagnosticDtcChangeTrigger",
						QualifiedName = "DiagnosticDtcChangeTrigger",
						Description = @"This represents the ability to define a trigger that executes on the change of any DiagnosticTroubleCode.",
						IsInterface = true,
						LifeCycleStatus = "valid"
					};
					// The field is already non-null here, so this returns the instance assigned
					// just above and the descriptor realizes itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Multiplicity 0..1 makes the status mask optional and single-valued; no type
					// descriptor is attached to it here.
					IPropertyDescriptor pDtcStatusMask = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pDtcStatusMask.Name = "DtcStatusMask";
						pDtcStatusMask.XsdName = "DTC-STATUS-MASK";
						pDtcStatusMask.QualifiedName = "DiagnosticDtcChangeTrigger.dtcStatusMask";
						pDtcStatusMask.Description = @"This attribute represents the ability to define a status mask for the triggering of an ROE response on the change of a DTC.";
						pDtcStatusMask.LowerMultiplicity = 0;
						pDtcStatusMask.UpperMultiplicity = 1;
						pDtcStatusMask.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
