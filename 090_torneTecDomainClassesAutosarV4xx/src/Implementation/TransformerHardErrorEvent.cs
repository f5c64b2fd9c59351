/*
 * Holds one event in an AUTOSAR model, made of two references, a collection of disabled-mode
 * instance refs and four optional children, and converts it to and from ARXML. The two references
 * and the collection are created by their getters on first read, so they are never null. The four
 * optional children are attached through setters that make this event their parent. Visiting,
 * lookup by name, deletion and XML writing and reading all walk the children in the same fixed
 * order, and reading depends on the elements arriving in that order.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This event is raised when data are received which should trigger a Client/Server operation or an external Trigger but during transformation of the data a hard transformer error occurred.
	/// </summary>
	public class TransformerHardErrorEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ITransformerHardErrorEvent, ISwcInternalBehavior_Event
	{
        /// <summary>
        /// Stays null until ActivationReasonRepresentationRef is first read. That getter then
        /// creates the reference with this event as owner and keeps it from then on.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
		private IRunnableEntityObjectRef _startOnEventRef;
		/// <summary>
		/// The four optional children below start as null, and null means absent. For a null child,
		/// AcceptVisitor visits nothing and WriteElementsAsXml writes no element.
		/// </summary>
		private IVariationPoint _variationPoint = null;
		private IPOperationInAtomicSwcInstanceRef _operationIref = null;
		private IRTriggerInAtomicSwcInstanceRef _requiredTriggerIref = null;
		private IPTriggerInAtomicSwcTypeInstanceRef _triggerIref = null;

		public TransformerHardErrorEvent()
		{
		}

		public TransformerHardErrorEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public TransformerHardErrorEvent(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Creates the reference on first access and returns the same object after that, so it
		/// never returns null. The null check in AcceptVisitor is therefore always true, and
		/// WriteElementsAsXml decides on the reference's TargetPath instead.
		/// </summary>
		public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
		{ 
			get
			{ 
				if (_activationReasonRepresentationRef == null)
					_activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this); 
				return _activationReasonRepresentationRef; 
			} 
		}
		
        	/// <summary>
		/// DisabledModeIrefs aggregated by TransformerHardErrorEvent.
		/// </summary>
		public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
		{ 
			// Creates the collection on first access, with this event as owner, so callers can
			// read Count and add items without a null check.
			get
			{ 
				if (_disabledModeIrefs == null)
					_disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this); 
				return _disabledModeIrefs; 
			} 
		}
		
		/// <summary>
		/// Created on first access like ActivationReasonRepresentationRef, so it is never null.
		/// SetPropertyValue rejects writes to it, and DeleteChild does not treat it as a child.
		/// </summary>
		public IRunnableEntityObjectRef StartOnEventRef
		{ 
			get
			{ 
				if (_startOnEventRef == null)
					_startOnEventRef = new RunnableEntityObjectRef(this); 
				return _startOnEventRef; 
			} 
		}
		
        	/// <summary>
		/// VariationPoint aggregated by TransformerHardErrorEvent.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Stores the value first, then sets the child's ParentElement to this event. Assigning
			// null only empties the field and leaves the ParentElement of the previous child
			// unchanged.
			set
			{
				_variationPoint = value; 
				if (value != null) 
					((IAutosarObjectBase)value).ParentElement = this; 
			}
		}

        	/// <summary>
		/// OperationIref aggregated by TransformerHardErrorEvent.
		/// </summary>
		public IPOperationInAtomicSwcInstanceRef OperationIref
		{
			get
			{
				return _operationIref;
			}
			set
			{
				_operationIref = value; 
				if (value != null) 
					((IAutosarObjectBase)value).ParentElement = this; 
			}
		}

        	/// <summary>
		/// RequiredTriggerIref aggregated by TransformerHardErrorEvent.
		/// </summary>
		public IRTriggerInAtomicSwcInstanceRef RequiredTriggerIref
		{
			get
			{
				return _requiredTriggerIref;
			}
			set
			{
				_requiredTriggerIref = value; 
				if (value != null) 
					((IAutosarObjectBase)value).ParentElement = this; 
			}
		}

        	/// <summary>
		/// TriggerIref aggregated by TransformerHardErrorEvent.
		/// </summary>
		public IPTriggerInAtomicSwcTypeInstanceRef TriggerIref
		{
			get
			{
				return _triggerIref;
			}
			set
			{
				_triggerIref = value; 
				if (value != null) 
					((IAutosarObjectBase)value).ParentElement = this; 
			}
		}

		/// <summary>
		/// Looks up a referrable object by short name in Desc, then AdminData, Introduction,
		/// Annotations and VariationPoint, and returns the first non-null hit. If both Desc and
		/// Annotations hold the name, the Desc entry is returned. The reference properties and
		/// instance refs are not searched, and a name found nowhere gives null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (base.Desc != null)
				{
					obj = base.Desc[shortName];
					if (obj != null)
						return obj;
				}
				if (base.AdminData != null)
				{
					obj = base.AdminData[shortName];
					if (obj != null)
						return obj;
				}
				if (base.Introduction != null)
				{
					obj = base.Introduction[shortName];
					if (obj != null)
						return obj;
				}
				obj = base.Annotations[shortName];
				if (obj != null)
					return obj;
				if (VariationPoint != null)
				{
					obj = VariationPoint[shortName];
					if (obj != null)
						return obj;
				}
				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a new factory object, which the setter
		/// parents to this event, and returns it. The old child is only detached, not marked
		/// deleted. The other Create methods below work the same way for their child.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public IPOperationInAtomicSwcInstanceRef CreateOperationIref()
		{
			OperationIref = V4xxMain.Factory.CreatePOperationInAtomicSwcInstanceRef();
			return OperationIref;
		}

		public IRTriggerInAtomicSwcInstanceRef CreateRequiredTriggerIref()
		{
			RequiredTriggerIref = V4xxMain.Factory.CreateRTriggerInAtomicSwcInstanceRef();
			return RequiredTriggerIref;
		}

		public IPTriggerInAtomicSwcTypeInstanceRef CreateTriggerIref()
		{
			TriggerIref = V4xxMain.Factory.CreatePTriggerInAtomicSwcTypeInstanceRef();
			return TriggerIref;
		}

		/// <summary>
		/// A deleted event is skipped along with all its children. Otherwise the visitor sees this
		/// event at the current level, and the level goes up by one before children are visited.
		/// Children are only visited while CurrentLevel &lt;= MaxLevel. For example, with MaxLevel
		/// 0 and CurrentLevel 0 on entry, the level becomes 1, so only the event itself is visited.
		/// The level is lowered again at the end.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (LongName != null)
					LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Desc != null)
					Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (AdminData != null)
					AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Introduction != null)
					Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (ActivationReasonRepresentationRef != null)
					ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (DisabledModeIrefs.Count > 0)
					DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (StartOnEventRef != null)
					StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (VariationPoint != null)
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (OperationIref != null)
					OperationIref.AcceptVisitor(visitor, "OperationIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (RequiredTriggerIref != null)
					RequiredTriggerIref.AcceptVisitor(visitor, "RequiredTriggerIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (TriggerIref != null)
					TriggerIref.AcceptVisitor(visitor, "TriggerIref");
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// One descriptor is shared by every instance. TypeDescriptor builds it the first time it
		/// is read and reuses it afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Hides the base class's static TypeDescriptor. It names the XSD element and base
		/// descriptor, registers the realized interfaces, and adds the seven property descriptors
		/// from the interface helpers. Each descriptor is fetched by its property name, so these
		/// names must match the ones in GetPropertyValue.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TransformerHardErrorEvent));
					_typeDescriptor.XsdName = "TRANSFORMER-HARD-ERROR-EVENT";
					_typeDescriptor.QualifiedName = "TransformerHardErrorEvent";
					_typeDescriptor.Description = "This event is raised when data are received which should trigger a Client/Server operation or an external Trigger but during transformation of the data a hard transformer error occurred.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformerHardErrorEventHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ITransformerHardErrorEventHelper.TypeDescriptor.PropertyDescriptors["OperationIref"]);
					_typeDescriptor.PropertyDescriptors.Add(ITransformerHardErrorEventHelper.TypeDescriptor.PropertyDescriptors["RequiredTriggerIref"]);
					_typeDescriptor.PropertyDescriptors.Add(ITransformerHardErrorEventHelper.TypeDescriptor.PropertyDescriptors["TriggerIref"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gives callers that hold a base-type reference this class's descriptor, not the inherited
		/// one.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Inherited properties are tried first, and if the base finds the name its value is
		/// returned. Otherwise the name is compared exactly, case included, with the seven
		/// properties of this class. An unknown name gives found false and null. Reading
		/// ActivationReasonRepresentationRef, DisabledModeIrefs or StartOnEventRef this way creates
		/// the object if it does not exist yet.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
				return value;
			
			if (propertyName == "ActivationReasonRepresentationRef")
			{
				found = true;
				return ActivationReasonRepresentationRef;
			}
			if (propertyName == "DisabledModeIrefs")
			{
				found = true;
				return DisabledModeIrefs;
			}
			if (propertyName == "StartOnEventRef")
			{
				found = true;
				return StartOnEventRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "OperationIref")
			{
				found = true;
				return OperationIref;
			}
			if (propertyName == "RequiredTriggerIref")
			{
				found = true;
				return RequiredTriggerIref;
			}
			if (propertyName == "TriggerIref")
			{
				found = true;
				return TriggerIref;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Inherited properties are handled first. The two lazily created references cannot be
		/// replaced by name and throw AutosarArgumentOutOfRangeException. The collection is cleared
		/// and refilled from value, so value must be an enumerable of RModeInAtomicSwcInstanceRef.
		/// The single children use an as cast, so a value of the wrong type stores null. An unknown
		/// name returns false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
				return true;

			if (propertyName == "ActivationReasonRepresentationRef")
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TransformerHardErrorEvent.ActivationReasonRepresentationRef' is readonly.");
			if (propertyName == "DisabledModeIrefs")
			{
				DisabledModeIrefs.Clear();
				IEnumerator<IRModeInAtomicSwcInstanceRef> enumDisabledModeIrefs = (value as IEnumerable<IRModeInAtomicSwcInstanceRef>).GetEnumerator();
				while (enumDisabledModeIrefs.MoveNext())
					DisabledModeIrefs.Add(enumDisabledModeIrefs.Current);
				return true;
			}
			if (propertyName == "StartOnEventRef")
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TransformerHardErrorEvent.StartOnEventRef' is readonly.");
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "OperationIref")
			{
				OperationIref = value as IPOperationInAtomicSwcInstanceRef;
				return true;
			}
			if (propertyName == "RequiredTriggerIref")
			{
				RequiredTriggerIref = value as IRTriggerInAtomicSwcInstanceRef;
				return true;
			}
			if (propertyName == "TriggerIref")
			{
				TriggerIref = value as IPTriggerInAtomicSwcTypeInstanceRef;
				return true;
			}
			return false;
		}

		/// <summary>
		/// With a non-null argument, its own children are deleted first through DeleteChild(null)
		/// and it is marked deleted. Then the first slot holding it is cleared and the method
		/// returns. With null, every slot in the list is cleared in turn, collections included. An
		/// object that matches no listed slot, such as StartOnEventRef, is still marked deleted
		/// before the exception at the end.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
				{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
				{ LongName = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
				{ Desc = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
				{ AdminData = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
				{ Introduction = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
				{ Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef)))
				{ DisabledModeIrefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
				{ VariationPoint = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (OperationIref == objectToBeDeleted))
				{ OperationIref = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (RequiredTriggerIref == objectToBeDeleted))
				{ RequiredTriggerIref = null; if (objectToBeDeleted != null) return; }
			// Last slot: a null argument clears TriggerIref and ends here without an exception,
			// while a non-null argument that reached this point matched no child.
			if ((objectToBeDeleted == null) || (TriggerIref == objectToBeDeleted))
				TriggerIref = null;
			else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// The base writes the inherited elements first. The elements here then follow in the order
		/// ReadElementsFromXml expects. A reference is written only when its TargetPath is
		/// non-empty, because its getter always gives an object. An empty collection writes
		/// nothing, not an empty wrapper element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (DisabledModeIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IRModeInAtomicSwcInstanceRef> enumDisabledModeIrefs = DisabledModeIrefs.GetEnumerator();
				while (enumDisabledModeIrefs.MoveNext())
				{
					// Each item is cast to the concrete RModeInAtomicSwcInstanceRef, so any other
					// implementation of the interface in the collection causes an
					// InvalidCastException.
					RModeInAtomicSwcInstanceRef element = (RModeInAtomicSwcInstanceRef)enumDisabledModeIrefs.Current;
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (StartOnEventRef != null && !String.IsNullOrEmpty(StartOnEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				StartOnEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (OperationIref != null)
			{
				xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
				OperationIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RequiredTriggerIref != null)
			{
				xmlWriter.WriteStartElement("REQUIRED-TRIGGER-IREF", XmlFormatHelpers.ArNamespaceUrl);
				RequiredTriggerIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TriggerIref != null)
			{
				xmlWriter.WriteStartElement("TRIGGER-IREF", XmlFormatHelpers.ArNamespaceUrl);
				TriggerIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// After the base has read the inherited elements, the reader should be on this event's
		/// first own element. Each known element is checked once, in the same order the writer
		/// uses. An element that arrives out of order is not read here and is left for the caller.
		/// After each element reads itself, Read moves past its end tag to the next sibling.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
			{
				ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
			{
				// An empty DISABLED-MODE-IREFS element has no end tag, so only the trailing Read
				// is needed to step past it.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
						{
							// AddNew appends a fresh item that then reads itself, so the items
							// keep their document order after those already in the collection.
							DisabledModeIrefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
							break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
			{
				StartOnEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Each optional child is created new before it reads its element, which replaces
				// any child set earlier on this event.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF")
			{
				OperationIref = CreateOperationIref();
				OperationIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-TRIGGER-IREF")
			{
				RequiredTriggerIref = CreateRequiredTriggerIref();
				RequiredTriggerIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-IREF")
			{
				TriggerIref = CreateTriggerIref();
				TriggerIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
