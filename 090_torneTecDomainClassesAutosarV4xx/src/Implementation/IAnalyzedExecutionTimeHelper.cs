/*
 * Lazily creates and caches the descriptor for the IAnalyzedExecutionTime interface, then fills in
 * its realized interfaces and two timing properties. Both properties use the
 * IMultidimensionalTimeHelper descriptor as their type. The first read here therefore also
 * triggers that helper's build and the build of each realized interface's helper, while later
 * reads return the same cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAnalyzedExecutionTimeHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read and not reset in this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the lists are filled, so a helper getter that reaches back
					// here during the build sees a non-null field and returns this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IAnalyzedExecutionTime));
					
					_typeDescriptor.XsdName = @"IAnalyzedExecutionTime";
					
					_typeDescriptor.QualifiedName = @"AnalyzedExecutionTime";
					_typeDescriptor.Description = "AnalyzedExecutionTime provides an analytic method for specifying the best and worst case execution time.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAnalyzedExecutionTimeHelper.TypeDescriptor);
					
					// Each of these getters runs its own helper's lazy build on first use, so the
					// first access here can cascade through several helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionTimeHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "BestCaseExecutionTime";
							_dummy.XsdName = @"BEST-CASE-EXECUTION-TIME";
							_dummy.QualifiedName = @"AnalyzedExecutionTime.bestCaseExecutionTime";
							_dummy.Description = "The best case execution time (BCET) defines the minimum amount of time the related executable entity requires for its execution.";
							// Best and worst case share the same time descriptor type and the 0..1
							// range, so either one may be left out independently of the other.
							_dummy.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "WorstCaseExecutionTime";
							_dummy.XsdName = @"WORST-CASE-EXECUTION-TIME";
							_dummy.QualifiedName = @"AnalyzedExecutionTime.worstCaseExecutionTime";
							_dummy.Description = "The worst case execution time (WCET) defines the maximum amount of time the related executable entity requires for its execution.";
							_dummy.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
				}
				// Returns the cached descriptor; every read after the first yields the same
				// object.
				return _typeDescriptor;
			}
		}

	}
}
