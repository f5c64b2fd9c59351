using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISignalIPdu : AutosarIdentifiableObject, IISignalIPdu
	{
		#region Fields
		
		private IVariationPoint _variationPoint;
		private string _hasDynamicLength;
		private string _length;
		private string _metaDataLength;
		private IContainedIPduProps _containedIPduProps;
		private IIPduTimingCollection _iPduTimingSpecifications;
		private IISignalToIPduMappingCollection _iSignalToPduMappings;
		private ISignalIPduCounterCollection _pduCounters;
		private ISignalIPduReplicationCollection _pduReplications;
		private string _unusedBitPattern;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		public ISignalIPdu()
		{
		}

		public ISignalIPdu(IAutosarObjectBase parent)
			:base(parent)
		{
		}

		public ISignalIPdu(string shortName)
			:base(shortName)
		{
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Complex variability of an elements may be expressed by options within a variation point. If this complex variability is involved attributes may refer below variation points according to their value in a trigger condition.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Setting a child also makes this PDU its parent. Setting null removes the
				// reference, but the old child's parent link is not changed.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
			
		/// <summary>
		/// If true the signal is of dynamic length or has dynamic length parts.
		/// </summary>
		public string HasDynamicLength
		{
			get
			{
				return _hasDynamicLength;
			}
			set
			{
				// The value is stored even if the boolean check fails. A failure only sends a
				// message to the validator, so an invalid string can still be read back and
				// written to XML.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value));
				}
				_hasDynamicLength = value;
			}
		}
			
		/// <summary>
		/// Length of the ISignalIPdu in BYTE.
		/// </summary>
		public string Length
		{
			get
			{
				return _length;
			}
			set
			{
				// The length is kept as text, so values beyond the range of a built-in integer are
				// not cut short.
				if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value));
				}
				_length = value;
			}
		}
			
		/// <summary>
		/// The MetaDataLength defines whether or not meta data are added to this PDU and which length they have.
		/// </summary>
		public string MetaDataLength
		{
			get
			{
				return _metaDataLength;
			}
			set
			{
				// The check here is for a positive integer, while Length is checked as an
				// unlimited integer.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value));
				}
				_metaDataLength = value;
			}
		}
			
		/// <summary>
		/// This aggregation contains the attribute which apply when the IPduCollection is contained IPdus.
		/// </summary>
		public IContainedIPduProps ContainedIPduProps
		{
			get
			{
				return _containedIPduProps;
			}
			set
			{
				_containedIPduProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
			
		/// <summary>
		/// This property is used to specify the IPdu timing in different phases.
		/// Refers to:
		/// 	- IPduTiming(3.0.0 - ).
		/// </summary>
		public IIPduTimingCollection IPduTimingSpecifications
		{
			// The list is created when it is first read, so this getter never returns null.
			// Reading it, even to count its items, allocates an empty collection owned by this
			// PDU.
			get
			{
				if(_iPduTimingSpecifications == null)
				{
					_iPduTimingSpecifications = new IPduTimingCollection(this);
				}
				return _iPduTimingSpecifications;
			}
		}
			
		/// <summary>
		/// This association allows to specify that one data element - respectively the send/receive data element of a port - maps one Signal IPdu.
		/// Refers to:
		/// 	- IISignalToIPduMapping(3.0.0 - ).
		/// </summary>
		public IISignalToIPduMappingCollection ISignalToPduMappings
		{
			get
			{
				if(_iSignalToPduMappings == null)
				{
					_iSignalToPduMappings = new ISignalToIPduMappingCollection(this);
				}
				return _iSignalToPduMappings;
			}
		}
			
		/// <summary>
		/// PDU counter feature for ISignalIPdu (if this is Tx). In case more than one counter is given, the first active counter will be used.
		/// Refers to:
		/// 	- SignalIPduCounter(3.0.0 - ).
		/// </summary>
		public ISignalIPduCounterCollection PduCounters
		{
			get
			{
				if(_pduCounters == null)
				{
					_pduCounters = new SignalIPduCounterCollection(this);
				}
				return _pduCounters;
			}
		}
			
		/// <summary>
		/// PDU replication feature for ISignalIPdu (if this is Rx). For each ISignalIPdu only one cloning is performed. In case more than one cloning is given, the first active one will be used for this ISignalIPdu.
		/// Refers to:
		/// 	- SignalIPduReplication(3.0.0 - ).
		/// </summary>
		public ISignalIPduReplicationCollection PduReplications
		{
			get
			{
				if(_pduReplications == null)
				{
					_pduReplications = new SignalIPduReplicationCollection(this);
				}
				return _pduReplications;
			}
		}
			
		/// <summary>
		/// Unused bit in a PDU are filled with 0 or 1 for if unusedBit==1 then unusedBitPattern=0xffffffffff_ff... otherwise unusedBitPattern==0x000000000... This pattern definition contributes to the padding of the IPdu. Each byte contains 8 unused bit content. Unused bits at the end of the last byte will be handled according to the value of AR-PACKAGE/PRIMITIVE-TYPE.
		/// </summary>
		public string UnusedBitPattern
		{
			get
			{
				return _unusedBitPattern;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UnusedBitPattern", value));
				}
				_unusedBitPattern = value;
			}
		}
		#endregion

		/// <summary>
		/// Children are searched in a fixed order: mappings first, then description, admin data,
		/// introduction, annotations, variation point, timings, counters and replications. The
		/// first child that has the short name wins, so a name used twice resolves to the earlier
		/// one. The lazy collection getters create empty lists as a side effect.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result = ISignalToPduMappings[shortName];
				if (result != null)
				{
					return result;
				}
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = IPduTimingSpecifications[shortName];
				if (result != null)
				{
					return result;
				}
				result = PduCounters[shortName];
				if (result != null)
				{
					return result;
				}
				result = PduReplications[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}

		#region Methods

		/// <summary>
		/// Creates a new object of the type <see cref="VariationPoint"/> and assigns it to the current variable of the type <see cref="VariationPoint"/>.
		/// </summary>
		/// <returns>Returns the created <see cref="VariationPoint"/> object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Creates a new object of the type <see cref="ContainedIPduProps"/> and assigns it to the current variable of the type <see cref="ContainedIPduProps"/>.
		/// </summary>
		/// <returns>Returns the created <see cref="ContainedIPduProps"/> object.</returns>
		public IContainedIPduProps CreateContainedIPduProps()
		{
			ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
			return ContainedIPduProps;
		}

		/// <summary>
		/// Accepts a visitor. The current element delegates this request to the given visitor by calling visitor.Visit method.
		/// Depending on the given visitor it can traverse the hierachy and depending on the MaxLevel and CurrentLevel property
		/// of the given visitor or interrupt the traversal.
		/// </summary>
		/// <param name="visitor">The visitor object to accept.</param>
		/// <param name="role">The name by which the object is referenced by the parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and everything under it is left out of traversal, and the visitor
			// is not called for it.
			if(IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Each child is visited only while the depth after entering this element stays within
			// MaxLevel. Because the level is raised once, before the checks, all children are at
			// one level. The level is lowered again at the end so that siblings start from the
			// same depth.
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					((AutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					((AutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					((AutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					((AutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((AutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((AutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ContainedIPduProps != null)
				{
					((AutosarObjectBase)ContainedIPduProps).AcceptVisitor(visitor, "ContainedIPduProps");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IPduTimingSpecifications.Count > 0)
				{
					((AutosarObjectBase)IPduTimingSpecifications).AcceptVisitor(visitor, "IPduTimingSpecifications");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ISignalToPduMappings.Count > 0)
				{
					((AutosarObjectBase)ISignalToPduMappings).AcceptVisitor(visitor, "ISignalToPduMappings");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (PduCounters.Count > 0)
				{
					((AutosarObjectBase)PduCounters).AcceptVisitor(visitor, "PduCounters");
					}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (PduReplications.Count > 0)
				{
					((AutosarObjectBase)PduReplications).AcceptVisitor(visitor, "PduReplications");
					}
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region reflection

		/// <summary>
		/// Returns the type descriptor describing the type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, when it is first read, and then shared by every
				// instance. The static field has no lock, so two threads reading it for the first
				// time may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalIPdu));
					_typeDescriptor.XsdName = "I-SIGNAL-I-PDU";
					_typeDescriptor.QualifiedName = "ISignalIPdu";
					_typeDescriptor.Description = "Represents the IPdus handled by Com. The ISignalIPdu assembled and disassembled in AUTOSAR COM consists of one or more signals. In case no multiplexing is performed this IPdu is routed to/from the Interface Layer. A maximum of one dynamic length signal per IPdu is allowed.";
					_typeDescriptor.RecommendedPackage = "Pdus";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalIPduHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers, not created here,
					// so names and facets stay the same as those of the interface that declares
					// them.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IISignalIPduHelper.TypeDescriptor.PropertyDescriptors["IPduTimingSpecifications"]);
					_typeDescriptor.PropertyDescriptors.Add(IISignalIPduHelper.TypeDescriptor.PropertyDescriptors["ISignalToPduMappings"]);
					_typeDescriptor.PropertyDescriptors.Add(IISignalIPduHelper.TypeDescriptor.PropertyDescriptors["PduCounters"]);
					_typeDescriptor.PropertyDescriptors.Add(IISignalIPduHelper.TypeDescriptor.PropertyDescriptors["PduReplications"]);
					_typeDescriptor.PropertyDescriptors.Add(IISignalIPduHelper.TypeDescriptor.PropertyDescriptors["UnusedBitPattern"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor of an element.
		/// </summary>
		/// <returns>The corresponding type descriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ISignalIPdu.TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of a property using the given property name.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value is to be returned.</param>
		/// <returns>The value of the property object.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are tried first, so a name the base class handles is never
			// answered from this class.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			else if (propertyName == "HasDynamicLength")
			{
				found = true;
				return HasDynamicLength;
			}
			else if (propertyName == "Length")
			{
				found = true;
				return Length;
			}
			else if (propertyName == "MetaDataLength")
			{
				found = true;
				return MetaDataLength;
			}
			else if (propertyName == "ContainedIPduProps")
			{
				found = true;
				return ContainedIPduProps;
			}
			else if (propertyName == "IPduTimingSpecifications")
			{
				found = true;
				return IPduTimingSpecifications;
			}
			else if (propertyName == "ISignalToPduMappings")
			{
				found = true;
				return ISignalToPduMappings;
			}
			else if (propertyName == "PduCounters")
			{
				found = true;
				return PduCounters;
			}
			else if (propertyName == "PduReplications")
			{
				found = true;
				return PduReplications;
			}
			else if (propertyName == "UnusedBitPattern")
			{
				found = true;
				return UnusedBitPattern;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property identified by the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value is to be set.</param>
		/// <param name="value">The new value of the property.</param>
		// <returns>Returns true, if the property value could be set, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through the as cast, and the call still
				// reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "HasDynamicLength")
			{
				HasDynamicLength = value as string;
				return true;
			}
			else if (propertyName == "Length")
			{
				Length = value as string;
				return true;
			}
			else if (propertyName == "MetaDataLength")
			{
				MetaDataLength = value as string;
				return true;
			}
			else if (propertyName == "ContainedIPduProps")
			{
				ContainedIPduProps = value as IContainedIPduProps;
				return true;
			}
			else if (propertyName == "IPduTimingSpecifications")
			{
				// A collection property is replaced, not merged: the old items are cleared first
				// and then the new items are added in the order given. A null or wrongly typed
				// value fails only after the Clear, which leaves the list empty.
				IPduTimingSpecifications.Clear();
				IEnumerator<IIPduTiming> enumerator = (value as IEnumerable<IIPduTiming>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IIPduTiming nextElem = enumerator.Current;
					IPduTimingSpecifications.Add(nextElem);
				}
				return true;
			}
			else if (propertyName == "ISignalToPduMappings")
			{
				ISignalToPduMappings.Clear();
				IEnumerator<IISignalToIPduMapping> enumerator = (value as IEnumerable<IISignalToIPduMapping>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IISignalToIPduMapping nextElem = enumerator.Current;
					ISignalToPduMappings.Add(nextElem);
				}
				return true;
			}
			else if (propertyName == "PduCounters")
			{
				PduCounters.Clear();
				IEnumerator<ISignalIPduCounter> enumerator = (value as IEnumerable<ISignalIPduCounter>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ISignalIPduCounter nextElem = enumerator.Current;
					PduCounters.Add(nextElem);
				}
				return true;
			}
			else if (propertyName == "PduReplications")
			{
				PduReplications.Clear();
				IEnumerator<ISignalIPduReplication> enumerator = (value as IEnumerable<ISignalIPduReplication>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ISignalIPduReplication nextElem = enumerator.Current;
					PduReplications.Add(nextElem);
				}
				return true;
			}
			else if (propertyName == "UnusedBitPattern")
			{
				UnusedBitPattern = value as string;
				return true;
			}
			return false;
		}

		#endregion
		/// <summary>
		/// Deletes the given child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// First the child's own children are cleared, and the child is marked deleted, before
			// it is unlinked here. Marking it deleted makes AcceptVisitor skip it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ContainedIPduProps == objectToBeDeleted)
			{
				ContainedIPduProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || IPduTimingSpecifications.Contains(objectToBeDeleted as IIPduTiming))
			{
				IPduTimingSpecifications.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ISignalToPduMappings.Contains(objectToBeDeleted as IISignalToIPduMapping))
			{
				ISignalToPduMappings.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PduCounters.Contains(objectToBeDeleted as ISignalIPduCounter))
			{
				PduCounters.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PduReplications.Contains(objectToBeDeleted as ISignalIPduReplication))
			{
				PduReplications.DeleteChild(objectToBeDeleted);
				return;
			}
			// The object is not held by this PDU in any slot or list. It has already been marked
			// deleted by the step above, even though it stays attached.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		#region I/O

		/// <summary>
		/// Writes the child elements in the XML format.
		/// </summary>
		/// <param name="xmlWriter">The used Xml writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, followed by this class's elements in the order
			// ReadElementsFromXml expects. Both methods must be changed together.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Scalar values are written only when set. Null leaves out the element, while an empty
			// string writes an empty element, which reads back as null.
			if (_hasDynamicLength != null)
			{
				xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HasDynamicLength);
				xmlWriter.WriteEndElement();
			}
			if (_length != null)
			{
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Length);
				xmlWriter.WriteEndElement();
			}
			if (_metaDataLength != null)
			{
				xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MetaDataLength);
				xmlWriter.WriteEndElement();
			}
			if (ContainedIPduProps != null)
			{
				xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				ContainedIPduProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes no wrapper element, so after a round trip the list is empty
			// rather than missing.
			if (IPduTimingSpecifications.Count > 0)
			{
				xmlWriter.WriteStartElement("I-PDU-TIMING-SPECIFICATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPduTiming aggregatedElement in ((IEnumerable<IIPduTiming>)IPduTimingSpecifications))
				{
					// Each item is cast to its concrete class in the foreach, so an item of any
					// other implementation of the interface throws an InvalidCastException here.
					xmlWriter.WriteStartElement("I-PDU-TIMING", XmlFormatHelpers.ArNamespaceUrl);					aggregatedElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ISignalToPduMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("I-SIGNAL-TO-PDU-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ISignalToIPduMapping aggregatedElement in ((IEnumerable<IISignalToIPduMapping>)ISignalToPduMappings))
				{
					xmlWriter.WriteStartElement("I-SIGNAL-TO-I-PDU-MAPPING", XmlFormatHelpers.ArNamespaceUrl);					aggregatedElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (PduCounters.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-COUNTERS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SignalIPduCounter aggregatedElement in ((IEnumerable<ISignalIPduCounter>)PduCounters))
				{
					xmlWriter.WriteStartElement("SIGNAL-I-PDU-COUNTER", XmlFormatHelpers.ArNamespaceUrl);					aggregatedElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (PduReplications.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-REPLICATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SignalIPduReplication aggregatedElement in ((IEnumerable<ISignalIPduReplication>)PduReplications))
				{
					xmlWriter.WriteStartElement("SIGNAL-I-PDU-REPLICATION", XmlFormatHelpers.ArNamespaceUrl);					aggregatedElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_unusedBitPattern != null)
			{
				xmlWriter.WriteStartElement("UNUSED-BIT-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UnusedBitPattern);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements from the XML format.
		/// </summary>
		/// <param name="xmlReader">The used Xml reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Child elements are expected in a fixed order that matches WriteElementsAsXml, and
			// each block reads its element only if it is the current node. An element that comes
			// out of order is not read here and is left to the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so assigning its result again
				// only repeats that step; the new point's parent is this PDU either way.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
			{
				// An empty element such as <LENGTH/> has no text node, so the value stays
				// unchanged (null on a new object). The Read after this block still steps past the
				// element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
					// The setter checks the text but keeps it even when the check fails, so a
					// malformed value is reported and loaded rather than rejected.
					HasDynamicLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
					Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
					MetaDataLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
			{
				ContainedIPduProps = CreateContainedIPduProps();
				// Reading the child leaves the reader on its closing tag, and the next Read steps
				// past it so the following element check sees the next sibling.
				ContainedIPduProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-TIMING-SPECIFICATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// This loop ends only at the matching end tag. Any other node goes to
					// HandleUnexpectedXmlNode, which must move the reader forward or throw, or the
					// loop never ends.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-TIMING")
						{
												((IXmlFormat)IPduTimingSpecifications.AddNew()).ReadFromXml(xmlReader);
						
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-PDU-TIMING-SPECIFICATIONS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-PDU-TIMING-SPECIFICATIONS");
					}
				}
				// This steps past the end tag of the list, or past the whole element when it was
				// empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TO-PDU-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TO-I-PDU-MAPPING")
						{
												((IXmlFormat)ISignalToPduMappings.AddNew(null)).ReadFromXml(xmlReader);
						
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-SIGNAL-TO-PDU-MAPPINGS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-TO-PDU-MAPPINGS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COUNTERS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-I-PDU-COUNTER")
						{
												((IXmlFormat)PduCounters.AddNew()).ReadFromXml(xmlReader);
						
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-COUNTERS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-COUNTERS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-REPLICATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-I-PDU-REPLICATION")
						{
												((IXmlFormat)PduReplications.AddNew()).ReadFromXml(xmlReader);
						
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-REPLICATIONS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-REPLICATIONS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNUSED-BIT-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNUSED-BIT-PATTERN");
					UnusedBitPattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
