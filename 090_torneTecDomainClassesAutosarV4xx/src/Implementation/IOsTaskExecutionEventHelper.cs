/*
 * Lazily builds and caches the type descriptor for the OsTaskExecutionEvent metatype. It sets
 * names, description, life-cycle status and the realized interface descriptors, but defines no
 * property descriptors of its own. The first read creates and stores the object, then fills it
 * from other helpers' descriptors; later reads return the same instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for metatype <see cref="IOsTaskExecutionEvent"/>.</summary>
	public class IOsTaskExecutionEventHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Null until the first read of TypeDescriptor, and afterwards always this one instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for metatype <see cref="IOsTaskExecutionEvent"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read reaches the setup below; later reads go straight to the
				// return.
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for metatype IOsTaskExecutionEvent ------
					_typeDescriptor = new TypeDescriptor(typeof(IOsTaskExecutionEvent));
					_typeDescriptor.XsdName = "IOsTaskExecutionEvent";
					_typeDescriptor.QualifiedName = "OsTaskExecutionEvent";
					_typeDescriptor.Description = "This RTEEvent is supposed to execute RunnableEntities which have to react on the execution of specific OsTasks. Therefore, this event is unconditionally raised whenever the OsTask on which it is mapped is executed. The main use case for this event is scheduling of Runnables of Complex Drivers which have to react on task executions.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The self-reference only works because the field is already set: the getter
					// returns the half-built object rather than starting construction again.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Twelve entries in all: the descriptor itself first, then eleven taken from
					// other helpers, each built on demand if needed.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				} // end if (_typeDescriptor == null)
				// Returns the cached descriptor, which is fully filled once the first call
				// completes.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IOsTaskExecutionEventHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
