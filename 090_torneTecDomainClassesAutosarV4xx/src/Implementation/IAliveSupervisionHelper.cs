/*
 * Builds one shared descriptor for the IAliveSupervision interface the first time it is read, then
 * returns that same object on every later read. The getter creates the descriptor and sets its
 * names, description and status. It then links the descriptors of the interfaces it realizes by
 * reading each helper's own TypeDescriptor getter, and appends one property descriptor per
 * attribute. Because the static field is not null after that, later reads skip the whole build,
 * and any change a caller makes to the returned object is seen by every other caller.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAliveSupervisionHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor and never cleared in this
		/// class, so it lives for the rest of the process.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				// The null check is the only guard: once the field is set, the whole build block
				// is skipped and the cached instance is returned as is.
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is filled in. A helper getter that
					// reaches back to this one during the build therefore gets this same, still
					// incomplete instance instead of starting a new build and recursing without
					// end.
					_typeDescriptor = new TypeDescriptor(typeof(IAliveSupervision));
					
					_typeDescriptor.XsdName = @"IAliveSupervision";
					
					// The qualified name is the interface name without its leading I, and the
					// property qualified names below are built on it, e.g.
					// AliveSupervision.aliveReferenceCycle.
					_typeDescriptor.QualifiedName = @"AliveSupervision";
					_typeDescriptor.Description = "Defines an AliveSupervision for one checkpoint.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor);
					
					// Each of these reads runs that helper's own lazy build the first time, so the
					// first access to this getter can cascade through several other helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						// Each braced block takes a fresh entry from AddNew and fills it in place;
						// the local name _dummy can be reused because every block has its own
						// scope.
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							// Name is the member name, XsdName the upper-case hyphenated element
							// name, and QualifiedName the owning class plus the attribute in lower
							// camel case.
							_dummy.Name = "AliveReferenceCycle";
							_dummy.XsdName = @"ALIVE-REFERENCE-CYCLE";
							_dummy.QualifiedName = @"AliveSupervision.aliveReferenceCycle";
							_dummy.Description = "Time period at which the Alive Supervision mechanism compares the amount of received Alive Indications for the SupervisionCheckpoint against the expectedAliveIndications.";
							// A range of 0 to 1 marks the attribute as optional and single-valued;
							// all eight properties of this descriptor use that same range.
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "CheckpointRef";
							_dummy.XsdName = @"CHECKPOINT-REF";
							_dummy.QualifiedName = @"AliveSupervision.checkpoint";
							_dummy.Description = "Reference to a checkpoint in the context of AliveSupervision.";
							// Only the two checkpoint reference properties attach a type
							// descriptor; the count, margin, cycle and timeout attributes get
							// none.
							_dummy.TypeDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "ExpectedAliveIndications";
							_dummy.XsdName = @"EXPECTED-ALIVE-INDICATIONS";
							_dummy.QualifiedName = @"AliveSupervision.expectedAliveIndications";
							_dummy.Description = "Defines the amount of expected Alive Indications of the SupervisionCheckpoint within the aliveReferenceCycle.";
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "FailedReferenceCyclesTolerance";
							_dummy.XsdName = @"FAILED-REFERENCE-CYCLES-TOLERANCE";
							_dummy.QualifiedName = @"AliveSupervision.failedReferenceCyclesTolerance";
							_dummy.Description = "This attribute defines the acceptable amount of aliveReferenceCycles with incorrect/failed AliveSupervision.";
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "MaxMargin";
							_dummy.XsdName = @"MAX-MARGIN";
							_dummy.QualifiedName = @"AliveSupervision.maxMargin";
							_dummy.Description = "Defines the amount of Alive Indications of the SupervisionCheckpoint that are acceptable to be additional to the expectedAliveIndications within the aliveReferenceCycle.";
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "MinMargin";
							_dummy.XsdName = @"MIN-MARGIN";
							_dummy.QualifiedName = @"AliveSupervision.minMargin";
							_dummy.Description = "Defines the amount of Alive Indications of the SupervisionCheckpoint that are acceptable to be missing to the expectedAliveIndications within the aliveReferenceCycle.";
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "TerminatingCheckpointRef";
							_dummy.XsdName = @"TERMINATING-CHECKPOINT-REF";
							_dummy.QualifiedName = @"AliveSupervision.terminatingCheckpoint";
							_dummy.Description = "Reference to the SupervisionCheckpoint which is defined as the terminating checkpoint of this AliveSupervision.";
							// Reading ISupervisionCheckpointObjectRefHelper.TypeDescriptor here
							// may start that helper's build in the middle of this one; the early
							// field assignment above keeps any loop back to this getter finite.
							_dummy.TypeDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "TerminatingCheckpointTimeoutUntilTermination";
							_dummy.XsdName = @"TERMINATING-CHECKPOINT-TIMEOUT-UNTIL-TERMINATION";
							_dummy.QualifiedName = @"AliveSupervision.terminatingCheckpointTimeoutUntilTermination";
							_dummy.Description = "Defines the time a process shall terminate after it has announced its start of termination by reporting terminatingCheckpoint.";
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
				}
				// Returns the cached instance, so every read yields the same object.
				return _typeDescriptor;
			}
		}

	}
}
