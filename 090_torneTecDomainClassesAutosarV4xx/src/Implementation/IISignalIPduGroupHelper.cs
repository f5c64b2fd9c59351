/*
 * Builds and caches the metadata descriptor for IISignalIPduGroup in the same lazy way as the
 * IISignal helper. The first read of TypeDescriptor creates and fills the descriptor, and later
 * reads return the same object. It registers ten realized interfaces, itself included, and five
 * property descriptors: two single optional values and three unbounded reference lists. The field
 * is set before filling, so the self-reference among the realized interfaces returns the object
 * under construction instead of recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Imports

	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;

	#endregion

	/// <summary>
	/// Helper class for handling 'IISignalIPduGroup' objects.
	/// </summary>
	public class IISignalIPduGroupHelper
	{
		/// <summary>
		/// Null until the first TypeDescriptor read; after that it holds the single cached
		/// descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Access to meta information of type 'IISignalIPduGroup'.
		/// </summary>
		/// <value>An <see cref="ITypeDescriptor">ITypeDescriptor</see> containing meta information of type 'IISignalIPduGroup'.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before filling, so the nested read of TypeDescriptor among the
					// realized interfaces sees this object instead of building another.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignalIPduGroup));
					_typeDescriptor.XsdName = "IISignalIPduGroup";
					_typeDescriptor.QualifiedName = "ISignalIPduGroup";
					_typeDescriptor.Description = "The AUTOSAR COM Layer is able to start and to stop sending and receiving configurable groups of I-Pdus during runtime. An ISignalIPduGroup contains either ISignalIPdus or ISignalIPduGroups.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This self-reference resolves to the descriptor being built. Compared with
					// ISignal, the list lacks the two uploadable element interfaces and
					// GalroDorElement.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// CommunicationDirection and CommunicationMode get no type descriptors and
					// bounds of 0 to 1, so each is a single optional value.
					IPropertyDescriptor communicationDirectionDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					communicationDirectionDescriptor.Name = "CommunicationDirection";
					communicationDirectionDescriptor.XsdName = "COMMUNICATION-DIRECTION";
					communicationDirectionDescriptor.QualifiedName = "ISignalIPduGroup.communicationDirection";
					communicationDirectionDescriptor.Description = "This attribute determines in which direction IPdus that are contained in this IPduGroup will be transmitted (communication direction can be either In or Out).";
					communicationDirectionDescriptor.LowerMultiplicity = 0;
					communicationDirectionDescriptor.UpperMultiplicity = 1;
					communicationDirectionDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor communicationModeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					communicationModeDescriptor.Name = "CommunicationMode";
					communicationModeDescriptor.XsdName = "COMMUNICATION-MODE";
					communicationModeDescriptor.QualifiedName = "ISignalIPduGroup.communicationMode";
					communicationModeDescriptor.Description = "This attribute defines the use-case for this ISignalIPduGroup (e.g. diagnostic, debugging etc.). For example, in a diagnostic mode all IPdus - which are not involved in diagnostic - are disabled. The use cases are not limited to a fixed enumeration and can be specified as a string.";
					communicationModeDescriptor.LowerMultiplicity = 0;
					communicationModeDescriptor.UpperMultiplicity = 1;
					communicationModeDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor containedISignalIPduGroupRefsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					containedISignalIPduGroupRefsDescriptor.Name = "ContainedISignalIPduGroupRefs";
					containedISignalIPduGroupRefsDescriptor.XsdName = "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS";
					containedISignalIPduGroupRefsDescriptor.QualifiedName = "ISignalIPduGroup.containedISignalIPduGroup";
					containedISignalIPduGroupRefsDescriptor.Description = "An I-Pdu group can be included in other I-Pdu groups. Contained I-Pdu groups shall not be referenced by the EcuInstance.";
					containedISignalIPduGroupRefsDescriptor.TypeDescriptors.Add(IISignalIPduGroupObjectRefHelper.TypeDescriptor);
					containedISignalIPduGroupRefsDescriptor.LowerMultiplicity = 0;
					// Contained groups are plain object references, unbounded and not splitable,
					// so no split key is set. Through these references one group can include other
					// groups.
					containedISignalIPduGroupRefsDescriptor.UpperMultiplicity = int.MaxValue;
					containedISignalIPduGroupRefsDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iSignalIPdusDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iSignalIPdusDescriptor.Name = "ISignalIPdus";
					iSignalIPdusDescriptor.XsdName = "I-SIGNAL-I-PDUS";
					iSignalIPdusDescriptor.QualifiedName = "ISignalIPduGroup.iSignalIPdu";
					iSignalIPdusDescriptor.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
					iSignalIPdusDescriptor.TypeDescriptors.Add(IISignalIPduRefConditionalHelper.TypeDescriptor);
					iSignalIPdusDescriptor.LowerMultiplicity = 0;
					iSignalIPdusDescriptor.UpperMultiplicity = int.MaxValue;
					iSignalIPdusDescriptor.IsSplitable = true;
					// Entries are conditional references, split by the referenced ISignalIPdu plus
					// the variation point short label. NmPdus below repeats this pattern with its
					// own paths.
					iSignalIPdusDescriptor.Splitkey = "iSignalIPdu.iSignalIPdu, iSignalIPdu.variationPoint.shortLabel";
					// Both conditional lists in this type use postBuild as their latest binding
					// time, while the ISignal data transformations use codeGenerationTime.
					iSignalIPdusDescriptor.LatestBindingTime = "postBuild";
					iSignalIPdusDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor nmPdusDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					nmPdusDescriptor.Name = "NmPdus";
					nmPdusDescriptor.XsdName = "NM-PDUS";
					nmPdusDescriptor.QualifiedName = "ISignalIPduGroup.nmPdu";
					nmPdusDescriptor.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
					nmPdusDescriptor.TypeDescriptors.Add(INmPduRefConditionalHelper.TypeDescriptor);
					nmPdusDescriptor.LowerMultiplicity = 0;
					nmPdusDescriptor.UpperMultiplicity = int.MaxValue;
					nmPdusDescriptor.IsSplitable = true;
					nmPdusDescriptor.Splitkey = "nmPdu.nmPdu, nmPdu.variationPoint.shortLabel";
					nmPdusDescriptor.LatestBindingTime = "postBuild";
					nmPdusDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the same cached instance on every call after the first.
				return _typeDescriptor;
			}
		}
	}
}
