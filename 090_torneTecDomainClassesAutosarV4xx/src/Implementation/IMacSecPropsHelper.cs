/*
 * Creates on first use, and then reuses, the metadata descriptor for IMacSecProps, which covers
 * the start mode, a nested KaY configuration, on-fail behaviour, its timeout and the SAK rekey
 * interval. Filling it reads IMacSecLocalKayPropsHelper.TypeDescriptor. So the first request here
 * also builds and caches the local KaY descriptor, and later requests to either helper reuse those
 * objects.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// MACsec Port Access Entity (PAE) configuration
    /// </summary>
    public class IMacSecPropsHelper
    {
		/// <summary>
		/// Lazily filled cache that stays null until TypeDescriptor is first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the TypeDecriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The object goes into the field first, so the self-reference among the
					// realized interfaces returns this instance rather than starting another
					// build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMacSecProps));
					_typeDescriptor.XsdName = "IMacSecProps";
					_typeDescriptor.QualifiedName = "MacSecProps";
					_typeDescriptor.Description = "This meta-class allows to configure MACsec (Media access control security) and the MKA (MACsec Key Agreement) for the CouplingPort (PHY).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						// Optional flag with bounds 0..1; per its description, true means
						// autostart and false means manual start.
						property.Name = "AutoStart";
						property.XsdName = "AUTO-START";
						property.QualifiedName = "MacSecProps.autoStart";
						property.Description = "This attribute defines how the Port Access Entity (PAE) is started: * true := Autostart * false := Manual Start [LifeCycleStatus = CANDIDATE!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "MacSecKayConfig";
						property.XsdName = "MAC-SEC-KAY-CONFIG";
						property.QualifiedName = "MacSecProps.macSecKayConfig";
						property.Description = "Properties to configure the MKA instance (KaY) for a controlled CouplingPort (PaE). [LifeCycleStatus = CANDIDATE!!!]";
						// This entry is typed by the local KaY descriptor itself, not a reference
						// descriptor, so the KaY settings are described as part of this object. At
						// most one is allowed.
						property.TypeDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor);
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "OnFailPermissiveMode";
						property.XsdName = "ON-FAIL-PERMISSIVE-MODE";
						property.QualifiedName = "MacSecProps.onFailPermissiveMode";
						property.Description = "This attribute sets the behavior of the Port Access Entity in case MACsec does not succeed. [LifeCycleStatus = CANDIDATE!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "OnFailPermissiveModeTimeout";
						property.XsdName = "ON-FAIL-PERMISSIVE-MODE-TIMEOUT";
						property.QualifiedName = "MacSecProps.onFailPermissiveModeTimeout";
						// Read this together with OnFailPermissiveMode: per its description, the
						// timeout, given in seconds, only matters when that mode is set to
						// Timeout.
						property.Description = "Timeout in seconds to enable the controlled port in case onFailPermissiveMode is set to Timeout. [LifeCycleStatus = CANDIDATE!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "SakRekeyTimeSpan";
						property.XsdName = "SAK-REKEY-TIME-SPAN";
						property.QualifiedName = "MacSecProps.sakRekeyTimeSpan";
						// Per its description, a value of 0 turns off time-based rekeying, so zero
						// means disabled, not immediate.
						property.Description = "Time in seconds to trigger the rekey of an in use SAK (Static Secure Association key). If set to 0, the rekey will not be triggered after a time span. [LifeCycleStatus = CANDIDATE!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
