/*
 * Builds, on first read, one static metadata record for the NvBlockNeeds interface and caches it.
 * The record holds the XML name, the qualified model name, a text description, the interface
 * descriptors it realizes, and one property descriptor per attribute. The TypeDescriptor getter is
 * the only entry point: it fills the cached object once and returns that same instance on every
 * later read. Every attribute here is declared optional and single-valued, with lower multiplicity
 * 0 and upper 1.
 */
using System.Linq;
using System.ComponentModel;

using torneTec.DomainClasses;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
	/// <summary>
	/// Holds no instance state; all data lives in the static field, so an instance made with the
	/// public constructor has nothing of its own to use.
	/// </summary>
	public class INvBlockNeedsHelper
	{
		/// <summary>
		/// Cache for the descriptor; it is null until the first read of TypeDescriptor, and nothing
		/// in this class sets it back to null.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Callers that need the metadata read this property; the first read does all the work
		/// below, and later reads go straight to the return.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor { 
        	get
			{
				#region Initialize ITypeDescriptor
				// This null test makes the build run once. After the assignment below the field is
				// non-null, so later reads skip this block, and so do the nested reads made during
				// the build.
				if(_typeDescriptor == null)
				{
					// Assigned before any filling so the self-reference further down finds a
					// non-null field. Reading INvBlockNeedsHelper.TypeDescriptor inside the build
					// re-enters this getter, sees the field set, and returns the half-built object
					// instead of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INvBlockNeeds));
					_typeDescriptor.XsdName = @"INvBlockNeeds";
					_typeDescriptor.QualifiedName = @"NvBlockNeeds";
					_typeDescriptor.Description = @"Specifies the abstract needs on the configuration of a single NVRAM Block.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// The descriptor lists itself among its realized interfaces. This works only
					// because the field was already set, so this call returns the same object
					// rather than starting a new build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor);
					// The remaining entries come from other helpers' static TypeDescriptor
					// properties. Those descriptors are therefore obtained while this one is still
					// incomplete.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Only this helper is reached through the Foundation.Implementation namespace;
					// the others resolve in the current namespace or the imported Foundation
					// namespace.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				{
						// Each braced block scopes its own descriptor variable, so the same name
						// is reused per attribute. AddNew obtains a property descriptor from the
						// collection, which the following assignments then fill field by field.
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Name is the PascalCase member name, XsdName the upper-case hyphenated
						// XML element name, and QualifiedName the owning type plus the lower
						// camel-case attribute. Example: CalcRamBlockCrc, CALC-RAM-BLOCK-CRC,
						// NvBlockNeeds.calcRamBlockCrc.
						descriptor.Name = @"CalcRamBlockCrc";
						descriptor.XsdName = @"CALC-RAM-BLOCK-CRC";
						descriptor.QualifiedName = @"NvBlockNeeds.calcRamBlockCrc";
						descriptor.Description = @"Defines if CRC (re)calculation for the permanent RAM Block is required.";
						// Lower 0 with upper 1 marks the attribute as optional and single-valued.
						// These attribute descriptors get no element type descriptor, unlike the
						// list properties in the component-type and data-interface helpers.
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"CheckStaticBlockId";
						descriptor.XsdName = @"CHECK-STATIC-BLOCK-ID";
						descriptor.QualifiedName = @"NvBlockNeeds.checkStaticBlockId";
						descriptor.Description = @"Defines if the Static Block Id check shall be enabled.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"CyclicWritingPeriod";
						descriptor.XsdName = @"CYCLIC-WRITING-PERIOD";
						descriptor.QualifiedName = @"NvBlockNeeds.cyclicWritingPeriod";
						descriptor.Description = @"This represents the period for cyclic writing of NvData to store the associated RAM Block.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// NDataSets and NRomBlocks are declared exactly like the flags; nothing
						// here constrains their values beyond multiplicity. Any relation between
						// them, such as the data-set total counting ROM blocks, exists only in the
						// description text.
						descriptor.Name = @"NDataSets";
						descriptor.XsdName = @"N-DATA-SETS";
						descriptor.QualifiedName = @"NvBlockNeeds.nDataSets";
						descriptor.Description = @"Number of data sets to be provided by the NVRAM manager for this block. This is the total number of ROM Blocks and RAM Blocks.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"NRomBlocks";
						descriptor.XsdName = @"N-ROM-BLOCKS";
						descriptor.QualifiedName = @"NvBlockNeeds.nRomBlocks";
						descriptor.Description = @"Number of ROM Blocks to be provided by the NVRAM manager for this block. Please note that these multiple ROM Blocks are given in a contiguous area.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"RamBlockStatusControl";
						descriptor.XsdName = @"RAM-BLOCK-STATUS-CONTROL";
						descriptor.QualifiedName = @"NvBlockNeeds.ramBlockStatusControl";
						descriptor.Description = @"This attribute defines how the management of the RAM Block status is controlled.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"Readonly";
						descriptor.XsdName = @"READONLY";
						descriptor.QualifiedName = @"NvBlockNeeds.readonly";
						// The description packs both meanings of the flag into one string: true
						// means write protected in normal operation, false means no restriction.
						descriptor.Description = @"true: data of this NVRAM Block are write protected for normal operation (but protection can be disabled) false: no restriction";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"Reliability";
						descriptor.XsdName = @"RELIABILITY";
						descriptor.QualifiedName = @"NvBlockNeeds.reliability";
						descriptor.Description = @"Reliability against data loss on the non-volatile medium.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"ResistantToChangedSw";
						descriptor.XsdName = @"RESISTANT-TO-CHANGED-SW";
						descriptor.QualifiedName = @"NvBlockNeeds.resistantToChangedSw";
						descriptor.Description = @"Defines whether an NVRAM Block shall be treated resistant to configuration changes (true) or not (false). For details how to handle initialization in the latter case, please refer to the NVRAM specification.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"RestoreAtStart";
						descriptor.XsdName = @"RESTORE-AT-START";
						descriptor.QualifiedName = @"NvBlockNeeds.restoreAtStart";
						descriptor.Description = @"Defines whether the associated RAM Block shall be implicitly restored during startup by the basic software.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"SelectBlockForFirstInitAll";
						descriptor.XsdName = @"SELECT-BLOCK-FOR-FIRST-INIT-ALL";
						descriptor.QualifiedName = @"NvBlockNeeds.selectBlockForFirstInitAll";
						// NvM_FirstInitAll() appears only as free text in the description; nothing
						// here links to that function.
						descriptor.Description = @"If this attribute is set to true the NvM shall process this block in the NvM_FirstInitAll() function.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"StoreAtShutdown";
						descriptor.XsdName = @"STORE-AT-SHUTDOWN";
						descriptor.QualifiedName = @"NvBlockNeeds.storeAtShutdown";
						descriptor.Description = @"Defines whether or not the associated RAM Block shall be implicitly stored during shutdown by the basic software.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"StoreCyclic";
						descriptor.XsdName = @"STORE-CYCLIC";
						descriptor.QualifiedName = @"NvBlockNeeds.storeCyclic";
						descriptor.Description = @"Defines whether or not the associated RAM Block shall be implicitly stored periodically by the basic software.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"StoreEmergency";
						descriptor.XsdName = @"STORE-EMERGENCY";
						descriptor.QualifiedName = @"NvBlockNeeds.storeEmergency";
						// The rule that storeEmergency set to true needs immediate priority lives
						// only in this text; no code ties it to the WritingPriority descriptor
						// further down.
						descriptor.Description = @"Defines whether or not the associated RAM Block shall be implicitly stored in case of ECU failure (e.g. loss of power) by the basic software. If the attribute storeEmergency is set to true the associated RAM Block shall be configured to have immediate priority.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"StoreImmediate";
						descriptor.XsdName = @"STORE-IMMEDIATE";
						descriptor.QualifiedName = @"NvBlockNeeds.storeImmediate";
						descriptor.Description = @"Defines whether or not the associated RAM Block shall be implicitly stored immediately during or after execution of the according SW-C RunnableEntity by the basic software.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"StoreOnChange";
						descriptor.XsdName = @"STORE-ON-CHANGE";
						descriptor.QualifiedName = @"NvBlockNeeds.storeOnChange";
						descriptor.Description = @"This attribute defines whether the associated RAM Block shall be stored immediately if the written value is different to the value stored in the associated RAM Block(s) during or after execution of the according SW-C RunnableEntity.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"UseAutoValidationAtShutDown";
						descriptor.XsdName = @"USE-AUTO-VALIDATION-AT-SHUT-DOWN";
						descriptor.QualifiedName = @"NvBlockNeeds.useAutoValidationAtShutDown";
						descriptor.Description = @"If set to true the RAM Block shall be auto validated during shutdown phase.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"UseCrcCompMechanism";
						descriptor.XsdName = @"USE-CRC-COMP-MECHANISM";
						// QualifiedName spells CRC in capitals while Name uses Crc. Code that
						// matches these strings must use each field's exact spelling rather than
						// converting one casing to another.
						descriptor.QualifiedName = @"NvBlockNeeds.useCRCCompMechanism";
						descriptor.Description = @"If set to true the CRC of the RAM Block shall be compared during a write job with the CRC which was calculated during the last successful read or write job in order to skip unnecessary NVRAM writings.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"WriteOnlyOnce";
						descriptor.XsdName = @"WRITE-ONLY-ONCE";
						descriptor.QualifiedName = @"NvBlockNeeds.writeOnlyOnce";
						descriptor.Description = @"Defines write protection after first write: true: This block is prevented from being changed/erased or being replaced with the default ROM data after first initialization by the software-component. false: No such restriction.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"WriteVerification";
						descriptor.XsdName = @"WRITE-VERIFICATION";
						descriptor.QualifiedName = @"NvBlockNeeds.writeVerification";
						descriptor.Description = @"Defines if Write Verification shall be enabled for this NVRAM Block.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"WritingFrequency";
						descriptor.XsdName = @"WRITING-FREQUENCY";
						descriptor.QualifiedName = @"NvBlockNeeds.writingFrequency";
						// The doubled quotes in this verbatim string each become one quote
						// character, so the stored text ends with "number of write access per
						// year" in literal quote marks.
						descriptor.Description = @"Provides the amount of updates to this block from the application point of view. It has to be provided in ""number of write access per year"".";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"WritingPriority";
						descriptor.XsdName = @"WRITING-PRIORITY";
						descriptor.QualifiedName = @"NvBlockNeeds.writingPriority";
						descriptor.Description = @"Requires the priority of writing this block in case of concurrent requests to write other blocks.";
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = 1;
						descriptor.LifeCycleStatus = @"valid";

					}
				}

				#endregion
				// On the first read this is the freshly filled object; on later reads it is the
				// same object, unchanged.
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Parameterless constructor with an empty body; nothing in this class depends on an
		/// instance.
		/// </summary>
		public INvBlockNeedsHelper()
		{
		}
	}
}
