/*
 * Lazily builds and caches the descriptor for the derivation-specification interface, which
 * realizes only itself and the base object interface. It declares three optional properties: a
 * calculation formula, a list of ECUC queries and an informal formula. Property descriptors are
 * appended by AddNew in the order written, so that is their order in the collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IEcucDerivationSpecificationHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the self-referencing Add below so that the nested getter call
					// returns this object rather than starting a second build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDerivationSpecification));
					_typeDescriptor.XsdName = "IEcucDerivationSpecification";
					_typeDescriptor.QualifiedName = "EcucDerivationSpecification";
					_typeDescriptor.Description = "Allows to define configuration items that are calculated based on the value of * other parameter values * elements (attributes/classes) defined in other AUTOSAR templates such as System template and SW component template";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "CalculationFormula";
					p.XsdName = "CALCULATION-FORMULA";
					p.QualifiedName = "EcucDerivationSpecification.calculationFormula";
					p.Description = "Definition of the formula used to calculate the value of the configuration element.";
					p.TypeDescriptors.Add(IEcucParameterDerivationFormulaHelper.TypeDescriptor);
					// 0..1 means the formula may be absent, and there is at most one.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
					p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "EcucQuerys";
					p.XsdName = "ECUC-QUERYS";
					p.QualifiedName = "EcucDerivationSpecification.ecucQuery";
					p.Description = "Query to the ECU Configuration Description.";
					p.TypeDescriptors.Add(IEcucQueryHelper.TypeDescriptor);
					p.LowerMultiplicity = 0;
					// Int32.MaxValue serves as the unbounded upper limit, so EcucQuerys is a list
					// of zero or more IEcucQuery entries.
					p.UpperMultiplicity = Int32.MaxValue;
					p.LifeCycleStatus = "valid";
					p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "InformalFormula";
					p.XsdName = "INFORMAL-FORMULA";
					p.QualifiedName = "EcucDerivationSpecification.informalFormula";
					p.Description = "Informal description of the derivation used to calculate the value of the configuration element. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// Typed as IMlFormula and, like CalculationFormula, 0..1.
					p.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
