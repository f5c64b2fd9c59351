/*
 * Lazily builds the cached descriptor for the validation condition interface: name fields, six
 * realized interface descriptors, and two association properties, a multi-valued query list and an
 * optional formula. Each property takes its element type from another helper, so the first read
 * here also builds the query and condition formula descriptors. The static field holds the result,
 * and later reads return that instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucValidationConditionHelper type
	/// </summary>
	public class IEcucValidationConditionHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucValidationConditionHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Construction runs on a read that finds the field null, and the fill-in below
				// relies on the field already holding the new object.
				if (IEcucValidationConditionHelper._typeDescriptor == null)
				{
					// The field is assigned first so that the self-entry added a few lines down
					// reads back this object, which stops the getter from recursing into itself.
					IEcucValidationConditionHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucValidationCondition));
					IEcucValidationConditionHelper._typeDescriptor.XsdName = "IEcucValidationCondition";
					IEcucValidationConditionHelper._typeDescriptor.QualifiedName = "EcucValidationCondition";
					IEcucValidationConditionHelper._typeDescriptor.Description = @"Validation condition to perform a formula calculation based on EcucQueries.";
					IEcucValidationConditionHelper._typeDescriptor.IsInterface = true;
					IEcucValidationConditionHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					// Only the identifiable and referrable bases follow the self-entry here;
					// unlike the definition helpers, there is no definition or common attributes
					// entry.
					IEcucValidationConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucValidationConditionHelper.TypeDescriptor);
					IEcucValidationConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					IEcucValidationConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					IEcucValidationConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					IEcucValidationConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					IEcucValidationConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Associations
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propEcucQueries = IEcucValidationConditionHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Name uses the spelling EcucQuerys, matching the XsdName ECUC-QUERYS, while
					// the local variable is spelled propEcucQueries.
					propEcucQueries.Name = @"EcucQuerys";
					propEcucQueries.XsdName = @"ECUC-QUERYS";
					propEcucQueries.QualifiedName = @"EcucValidationCondition.ecucQuery";
					propEcucQueries.Description = @"Query to the ECU Configuration Description.";
					propEcucQueries.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucQueryHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of Int32.MaxValue allow any number of
					// queries from none upward; for example, 0, 1 or 50 all fit.
					propEcucQueries.LowerMultiplicity = 0;
					propEcucQueries.UpperMultiplicity = Int32.MaxValue;
					propEcucQueries.LifeCycleStatus = @"valid";
					// The second AddNew gives a separate property descriptor; the two are added in
					// this order, queries before formula.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propValidationFormula = IEcucValidationConditionHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propValidationFormula.Name = @"ValidationFormula";
					propValidationFormula.XsdName = @"VALIDATION-FORMULA";
					propValidationFormula.QualifiedName = @"EcucValidationCondition.validationFormula";
					propValidationFormula.Description = @"Definition of the formula used to define validation condition.";
					propValidationFormula.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucConditionFormulaHelper.TypeDescriptor);
					// Zero or one formula is allowed, typed by the condition formula helper's
					// descriptor.
					propValidationFormula.LowerMultiplicity = 0;
					propValidationFormula.UpperMultiplicity = 1;
					propValidationFormula.LifeCycleStatus = @"valid";
				}

				return IEcucValidationConditionHelper._typeDescriptor;
			}
		}
	}
}
