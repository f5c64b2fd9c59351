/*
 * Lazily builds and caches the ITypeDescriptor for IMcSupportData, registering five properties:
 * emulation-method support entries, parameter and variable data instances, references to
 * system-constant value sets, and one optional rapid-prototyping support block. All five have
 * lower multiplicity 0; four are unbounded lists, and RptSupportData holds at most one value. Four
 * are marked splitable with a split key, and three of those also carry a latest binding time.
 * Reading the property also makes every referenced helper build its own descriptor.
 */
#nullable enable
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IMcSupportDataHelper
	{

		/// <summary>
		/// Holds the single cached descriptor; it stays null until the getter's first call and is
		/// not assigned again afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if ( _typeDescriptor == null) {
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IMcSupportData) );
					_typeDescriptor.XsdName				= "IMcSupportData";
					_typeDescriptor.QualifiedName		= "McSupportData";
					_typeDescriptor.Description			= "Root element for all measurement and calibration support data related to one Implementation artifact on an ECU. There shall be one such element related to the RTE implementation (if it owns MC data) and a separate one for each module or component, which owns private MC data.";
					_typeDescriptor.IsInterface			= true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
						
					IPropertyDescriptor propertyDescriptor;
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "EmulationSupports";
					propertyDescriptor.XsdName			= "EMULATION-SUPPORTS";
					propertyDescriptor.QualifiedName			= "McSupportData.emulationSupport";
					propertyDescriptor.Description		= "Describes the calibration method used by the RTE. This information is not needed for A2L generation, but to setup software emulation in the ECU.";
					propertyDescriptor.TypeDescriptors.Add( IMcSwEmulationMethodSupportHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					// int.MaxValue stands for an unbounded upper multiplicity, so the property is
					// a list that may hold any number of entries, including none.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					// The split key is one string with comma-separated parts: here the element
					// path itself and its variation point's short label. The two data-instance
					// lists below use shortName in place of the bare path.
					propertyDescriptor.Splitkey			= "emulationSupport, emulationSupport.variationPoint.shortLabel";
					// This entry's latest binding time is preCompileTime, while both data-instance
					// lists below use postBuild.
					propertyDescriptor.LatestBindingTime = "preCompileTime";
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "McParameterInstances";
					propertyDescriptor.XsdName			= "MC-PARAMETER-INSTANCES";
					propertyDescriptor.QualifiedName			= "McSupportData.mcParameterInstance";
					propertyDescriptor.Description		= "A data instance to be used for calibration.";
					propertyDescriptor.TypeDescriptors.Add( IMcDataInstanceHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					propertyDescriptor.Splitkey			= "mcParameterInstance.shortName, mcParameterInstance.variationPoint.shortLabel";
					propertyDescriptor.LatestBindingTime = "postBuild";
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "McVariableInstances";
					propertyDescriptor.XsdName			= "MC-VARIABLE-INSTANCES";
					propertyDescriptor.QualifiedName			= "McSupportData.mcVariableInstance";
					propertyDescriptor.Description		= "A data instance to be used for measurement.";
					// McVariableInstances reuses the IMcDataInstanceHelper descriptor already used
					// by McParameterInstances; the two lists differ only in name, XSD tag, split
					// key, binding time is the same, and description.
					propertyDescriptor.TypeDescriptors.Add( IMcDataInstanceHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					propertyDescriptor.Splitkey			= "mcVariableInstance.shortName, mcVariableInstance.variationPoint.shortLabel";
					propertyDescriptor.LatestBindingTime = "postBuild";
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "MeasurableSystemConstantValuesRefs";
					propertyDescriptor.XsdName			= "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS";
					propertyDescriptor.QualifiedName			= "McSupportData.measurableSystemConstantValues";
					propertyDescriptor.Description		= "Sets of system constant values to be transferred to the MCD system, because the system constants have been specified with \"swCalibrationAccess\" = readonly.";
					// Unlike its neighbours, this list is not marked splitable and gets no split
					// key or binding time.
					propertyDescriptor.TypeDescriptors.Add( ISwSystemconstantValueSetObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "RptSupportData";
					propertyDescriptor.XsdName			= "RPT-SUPPORT-DATA";
					propertyDescriptor.QualifiedName			= "McSupportData.rptSupportData";
					propertyDescriptor.Description		= "The rapid prototyping support data belonging to this implementation. The aggregtion is &lt;&lt;atpSplitable&gt;&gt; because in case of an already exisiting BSW Implementation model, this description will be added later in the process, namely at code generation time.";
					propertyDescriptor.TypeDescriptors.Add( IRptSupportDataHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					// RptSupportData is a single optional value yet still splitable, and its split
					// key names only the property itself, with no short-name or variation-point
					// part.
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.IsSplitable = true;
					propertyDescriptor.Splitkey			= "rptSupportData";
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				
				return _typeDescriptor;
			}
		}

	}
}
