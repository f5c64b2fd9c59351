/*
 * Builds, on first read only, the metadata record for the coupling port connection interface: its
 * schema name, qualified name, description, lifecycle status, realized interfaces and five
 * property descriptors. Callers read TypeDescriptor, which fills the static _typeDescriptor once
 * and returns that same instance on every later read. The reference properties point at other
 * helpers' TypeDescriptor getters, so this first read can also build those descriptors.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Diagnostics.CodeAnalysis;
	
	public class ICouplingPortConnectionHelper
	{
		/// <summary>
		/// Cached descriptor shared by all callers; it is null until the first read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read takes this branch. Nothing here sets the field back to null,
				// so later reads skip it.
				if (null == _typeDescriptor)
				{
					// The field is set before anything else. The self-reference below, and any
					// helper that reads back into this type, then gets this partly built instance
					// instead of re-entering this branch without end.
					_typeDescriptor = new TypeDescriptor(typeof(ICouplingPortConnection));
					_typeDescriptor.XsdName = "ICouplingPortConnection";
					_typeDescriptor.QualifiedName = "CouplingPortConnection";
					_typeDescriptor.Description = "Connection between two CouplingPorts (firstPort and secondPort) or between a collection of Ports that are all referenced by the portCollection reference.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself among its own realized interfaces. This works
					// only because _typeDescriptor is already non-null, so the nested read returns
					// it directly.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Each AddNew call appends an entry that is then filled in place. Entries are
					// added in alphabetical order of Name.
					IPropertyDescriptor iFirstPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
					iFirstPortRef.Name = "FirstPortRef";
					iFirstPortRef.XsdName = "FIRST-PORT-REF";
					iFirstPortRef.QualifiedName = "CouplingPortConnection.firstPort";
					iFirstPortRef.Description = "Reference to the first CouplingPort that is connected via the CouplingPortConnection.";
					iFirstPortRef.TypeDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of 1 make the reference optional and
					// single.
					iFirstPortRef.LowerMultiplicity = 0;
					iFirstPortRef.UpperMultiplicity = 1;
					iFirstPortRef.LifeCycleStatus = "valid";
					IPropertyDescriptor iNodePorts = _typeDescriptor.PropertyDescriptors.AddNew();
					iNodePorts.Name = "NodePorts";
					iNodePorts.XsdName = "NODE-PORTS";
					iNodePorts.QualifiedName = "CouplingPortConnection.nodePort";
					iNodePorts.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
					// NodePorts holds conditional coupling port references. Its upper bound of
					// int.MaxValue puts no practical cap on the count.
					iNodePorts.TypeDescriptors.Add(ICouplingPortRefConditionalHelper.TypeDescriptor);
					iNodePorts.LowerMultiplicity = 0;
					iNodePorts.UpperMultiplicity = int.MaxValue;
					// The split flag, the split key (two comma-separated paths) and the latest
					// binding time are stored here as plain values.
					iNodePorts.IsSplitable = true;
					iNodePorts.Splitkey = "nodePort.couplingPort, nodePort.variationPoint.shortLabel";
					iNodePorts.LatestBindingTime = "postBuild";
					iNodePorts.LifeCycleStatus = "valid";
					IPropertyDescriptor iPlcaLocalNodeCount = _typeDescriptor.PropertyDescriptors.AddNew();
					iPlcaLocalNodeCount.Name = "PlcaLocalNodeCount";
					iPlcaLocalNodeCount.XsdName = "PLCA-LOCAL-NODE-COUNT";
					iPlcaLocalNodeCount.QualifiedName = "CouplingPortConnection.plcaLocalNodeCount";
					iPlcaLocalNodeCount.Description = "Defines the number of communication participants in case 10BASE-T1S and the nodePort reference is used.";
					// No type descriptor is added for this property or for the timer below, unlike
					// the three reference properties.
					iPlcaLocalNodeCount.LowerMultiplicity = 0;
					iPlcaLocalNodeCount.UpperMultiplicity = 1;
					iPlcaLocalNodeCount.LifeCycleStatus = "valid";
					IPropertyDescriptor iPlcaTransmitOpportunityTimer = _typeDescriptor.PropertyDescriptors.AddNew();
					iPlcaTransmitOpportunityTimer.Name = "PlcaTransmitOpportunityTimer";
					iPlcaTransmitOpportunityTimer.XsdName = "PLCA-TRANSMIT-OPPORTUNITY-TIMER";
					iPlcaTransmitOpportunityTimer.QualifiedName = "CouplingPortConnection.plcaTransmitOpportunityTimer";
					iPlcaTransmitOpportunityTimer.Description = "Timer for the transmission in bit time to evaluate if a Transmission Opportunity is yield or not.";
					iPlcaTransmitOpportunityTimer.LowerMultiplicity = 0;
					iPlcaTransmitOpportunityTimer.UpperMultiplicity = 1;
					iPlcaTransmitOpportunityTimer.LifeCycleStatus = "valid";
					IPropertyDescriptor iSecondPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
					iSecondPortRef.Name = "SecondPortRef";
					iSecondPortRef.XsdName = "SECOND-PORT-REF";
					iSecondPortRef.QualifiedName = "CouplingPortConnection.secondPort";
					iSecondPortRef.Description = "Reference to the second CouplingPort that is connected via the CouplingPortConnection.";
					// SecondPortRef uses the same reference type as FirstPortRef, so both ends of
					// a two-port connection are described alike.
					iSecondPortRef.TypeDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor);
					iSecondPortRef.LowerMultiplicity = 0;
					iSecondPortRef.UpperMultiplicity = 1;
					iSecondPortRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
