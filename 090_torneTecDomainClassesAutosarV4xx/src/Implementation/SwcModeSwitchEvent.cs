/*
 * Represents an event raised on a mode change as a model node that can be queried by property
 * name, walked by a visitor, pruned by deleting children and round-tripped through XML. Child
 * references and mode collections are created on first read with this object as parent, so their
 * getters do not return null. The variation point is optional, and the activation kind is tracked
 * with a separate has-value flag. The XML writer and reader handle the same elements in the same
 * fixed order, after the base class has handled the inherited ones. A static type descriptor,
 * built on first use, records the XML name, the base descriptor, the realized interfaces and the
 * six property descriptors this class adds.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using TD = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adds two references, two mode instance-ref collections, an optional variation point and an
	/// optional activation kind to the inherited identifiable members.
	/// </summary>
	public class SwcModeSwitchEvent : AutosarIdentifiableObject, ISwcModeSwitchEvent
	{
		public SwcModeSwitchEvent() : base()
		{
			// No implementation code
		}

		/// <summary>
		/// The parent goes to the base constructor; children created later by the lazy getters take
		/// this event as their parent.
		/// </summary>
		public SwcModeSwitchEvent(IAutosarObjectBase parent) : base(parent)
		{
			// No implementation code
		}

		public SwcModeSwitchEvent(string shortName) : base(shortName)
		{
			// No implementation code
		}
		private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
		public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
		{
			get
			{
				// Created on first read and kept, so repeated reads return the same reference
				// object, whose parent is this event.
				if (_activationReasonRepresentationRef == null)
				{
					_activationReasonRepresentationRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ExecutableEntityActivationReasonObjectRef(this);
				}
				return _activationReasonRepresentationRef;
			}
		}
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
		public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
		{
			get
			{
				// After the first read, an empty collection owned by this event always exists,
				// which is why the code below tests Count rather than null.
				if (_disabledModeIrefs == null)
				{
					_disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
				}
				return _disabledModeIrefs;
			}
		}
		private IRunnableEntityObjectRef _startOnEventRef;
		public IRunnableEntityObjectRef StartOnEventRef
		{
			get
			{
				if (_startOnEventRef == null)
				{
					_startOnEventRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.RunnableEntityObjectRef(this);
				}
				return _startOnEventRef;
			}
		}
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				
				// The new value is re-parented to this event; assigning null only clears the field
				// and leaves the former variation point's parent as it was.
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private ModeActivationKind _activation;
		public ModeActivationKind Activation
		{
			get
			{
				// Reading before a value is set throws instead of returning the enum default, so
				// callers test HasActivation first, as GetPropertyValue and WriteElementsAsXml do.
				if (!HasActivation)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwcModeSwitchEvent.Activation' failed. A value must be assigned first.");
				}
				return _activation;
			}
			set
			{
				
				_activation = value;
				// Any assignment, including the enum's default value, marks the property as set.
				HasActivation = true;
			}
		}
		private bool _hasActivation;
		/// <summary>
		/// Setting this to false is how the value is cleared; _activation keeps its old content,
		/// but Activation can no longer read it.
		/// </summary>
		public bool HasActivation
		{
			get
			{
				return _hasActivation;
			}
			set
			{
				_hasActivation = value;
			}
		}
		private IRModeInAtomicSwcInstanceRefCollection _modeIrefs;
		public IRModeInAtomicSwcInstanceRefCollection ModeIrefs
		{
			get
			{
				if (_modeIrefs == null)
				{
					_modeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
				}
				return _modeIrefs;
			}
		}
		/// <summary>
		/// Looks up a short name among contained children in a fixed order: Desc, AdminData,
		/// Introduction, Annotations, then the variation point. The first non-null match wins, and
		/// null means none of them had it. The mode collections and the two references are not
		/// searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				{
					IAutosarReferrableObject result;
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
					// Annotations is read without a null test, unlike the optional children above.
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
				}
				return null;
			}
		}
		public IVariationPoint CreateVariationPoint()
		{
			// Any earlier variation point is replaced, and the setter makes this event the parent
			// of the new one.
			this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node is skipped together with its whole subtree, and the visitor's level
			// is left unchanged.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper than this node, and each only while that level
			// is within MaxLevel. With CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1
			// and only this node is visited.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// The lazy getter creates the reference if needed, so this test passes and an empty
			// reference is still visited.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ActivationReasonRepresentationRef != null))
			{
				((IAutosarObjectBase)ActivationReasonRepresentationRef).AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DisabledModeIrefs.Count > 0))
			{
				((IAutosarObjectBase)DisabledModeIrefs).AcceptVisitor(visitor, "DisabledModeIrefs");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (StartOnEventRef != null))
			{
				((IAutosarObjectBase)StartOnEventRef).AcceptVisitor(visitor, "StartOnEventRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModeIrefs.Count > 0))
			{
				((IAutosarObjectBase)ModeIrefs).AcceptVisitor(visitor, "ModeIrefs");
			}
			// Restores the level for the caller's next sibling; an exception thrown by a child
			// skips this step.
			visitor.CurrentLevel--;
		}
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then cached in a static field that all instances
				// share.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TD(typeof(SwcModeSwitchEvent));
					((TD)_typeDescriptor).XsdName = "SWC-MODE-SWITCH-EVENT";
					((TD)_typeDescriptor).QualifiedName = "SwcModeSwitchEvent";
					((TD)_typeDescriptor).Description = "This event is raised when the specified mode change occurs.";
					((TD)_typeDescriptor).BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					((TD)_typeDescriptor).LifeCycleStatus = "valid";
					
					// Registers the descriptors of the realized interfaces. The six property
					// descriptors that follow are looked up by name in those interface descriptors
					// rather than created here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcModeSwitchEventHelper.TypeDescriptor);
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
					((TD)_typeDescriptor).PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
					((TD)_typeDescriptor).PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
					((TD)_typeDescriptor).PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
					((TD)_typeDescriptor).PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					((TD)_typeDescriptor).PropertyDescriptors.Add(ISwcModeSwitchEventHelper.TypeDescriptor.PropertyDescriptors["Activation"]);
					((TD)_typeDescriptor).PropertyDescriptors.Add(ISwcModeSwitchEventHelper.TypeDescriptor.PropertyDescriptors["ModeIrefs"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class answers inherited properties first. Only when it reports not found
			// does the switch run, and an unknown name sets found to false and returns null.
			object result = base.GetPropertyValue(propertyName, ref found); if (found) { return result; }
			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef":
				{
					found = true;
					return ActivationReasonRepresentationRef;
				}
				case "DisabledModeIrefs":
				{
					found = true;
					return DisabledModeIrefs;
				}
				case "StartOnEventRef":
				{
					found = true;
					return StartOnEventRef;
				}
				case "VariationPoint":
				{
					found = true;
					return this.VariationPoint;
				}
				case "Activation":
				{
					found = true;
					// An unset activation comes back as null rather than throwing, so callers can
					// tell it apart from any set value.
					if (HasActivation)
					{
						return Activation;
					}
					return null;
				}
				case "ModeIrefs":
				{
					found = true;
					return ModeIrefs;
				}
			}
			found = false;
			return null;
		}
		
		
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base class; a false return from this method
			// means the name matched nothing.
			if (base.SetPropertyValue(propertyName, value)) { return true; }; /* catch global properties */
			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef":
				{
					// Replacing the whole reference is refused, so the reference object created by
					// the getter stays in place.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcModeSwitchEvent.ActivationReasonRepresentationRef' is readonly.");
				}
				case "DisabledModeIrefs":
				{
					// Existing items are removed before the new ones are added. If value does not
					// enumerate IRModeInAtomicSwcInstanceRef items, the as-cast yields null and
					// the loop throws after the collection has already been cleared.
					DisabledModeIrefs.Clear();
					foreach (IRModeInAtomicSwcInstanceRef item in value as IEnumerable<IRModeInAtomicSwcInstanceRef>)
					{
						DisabledModeIrefs.Add(item);
					}
					return true;
				}
				case "StartOnEventRef":
				{
					throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcModeSwitchEvent.StartOnEventRef' is readonly.");
				}
				case "VariationPoint":
				{
					this.VariationPoint = value as IVariationPoint;
					return true;
				}
				case "Activation":
				{
					// Null clears the flag instead of being cast, because unboxing null to the
					// enum would throw; any other value is cast and assigned, which sets the flag.
					if (value == null)
					{
						HasActivation = false;
					}
					else
					{
						Activation = ((ModeActivationKind)value);
					}
					return true;
				}
				case "ModeIrefs":
				{
					ModeIrefs.Clear();
					foreach (IRModeInAtomicSwcInstanceRef item in value as IEnumerable<IRModeInAtomicSwcInstanceRef>)
					{
						ModeIrefs.Add(item);
					}
					return true;
				}
			}
			return false;
		}
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are deleted first by passing it null. It is marked deleted
			// before its slot here is searched, so the flag stays set even when the final throw is
			// reached.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument matches every branch, so null is handed to every child in turn.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
				{ LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
				{ Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
				{ AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
				{ Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
				{ Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
				{ DisabledModeIrefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
				{ VariationPoint = null; if (objectToBeDeleted != null) return; }
			// The last slot ends the chain. If a non-null argument matched nothing, it is not a
			// child here and ArgumentOutOfRangeException is thrown. The two references are not
			// among the slots checked.
			if (objectToBeDeleted == null || ModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
				ModeIrefs.DeleteChild(objectToBeDeleted);
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		public override void WriteElementsAsXml(XmlWriter xmlWriter){
			// Inherited elements are written first; the elements below follow in the fixed order
			// that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// A reference with an empty or missing target path writes nothing, even though the
			// lazy getter makes it non-null.
			if ((ActivationReasonRepresentationRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)ActivationReasonRepresentationRef).TargetPath))
			{
				xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no wrapper at all. Otherwise each item is cast to the
			// concrete class and written in its own element, so an item of another implementation
			// fails the cast.
			if (((ICollection<IRModeInAtomicSwcInstanceRef>)DisabledModeIrefs).Count > 0)
			{
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IRModeInAtomicSwcInstanceRef item in (IEnumerable<IRModeInAtomicSwcInstanceRef>)DisabledModeIrefs)
				{
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)((RModeInAtomicSwcInstanceRef)item)).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((StartOnEventRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)StartOnEventRef).TargetPath))
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)StartOnEventRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasActivation)
			{
				xmlWriter.WriteStartElement("ACTIVATION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the XML text uses hyphens, so a member named
				// A_B is written as A-B; the reader reverses this.
				xmlWriter.WriteString(Activation.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IRModeInAtomicSwcInstanceRef>)ModeIrefs).Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IRModeInAtomicSwcInstanceRef item in (IEnumerable<IRModeInAtomicSwcInstanceRef>)ModeIrefs)
				{
					xmlWriter.WriteStartElement("MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)((RModeInAtomicSwcInstanceRef)item)).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class has read the inherited elements, each block consumes its
			// element only when that element is next in the written order. An element found out of
			// order is left unread here.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF"))
			{
				((IXmlFormat)ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
				// Moves past the reference element so the next test sees the following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREFS"))
			{
				// An empty wrapper has no children or end tag, so only the final Read below is
				// needed to step past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each item element adds a new entry to the collection, which is then
						// filled from the reader; the following Read moves past that item.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREF"))
						{
							((IXmlFormat)DisabledModeIrefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DISABLED-MODE-IREFS"))
							{
								break;
							}
							// Any other node inside the wrapper goes to the shared handler, with
							// the wrapper name for context.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "START-ON-EVENT-REF"))
			{
				((IXmlFormat)StartOnEventRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so this assignment sets the
				// same object again; the new variation point replaces any earlier one.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The content is expected to be a text node directly after the start tag.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACTIVATION");
 
					ModeActivationKind result1;
					// Hyphens become underscores to match enum names, so A-B parses as A_B. If
					// parsing fails, Activation is not assigned and HasActivation keeps its
					// previous value.
					if (XmlFormatUtilities.TryParseEnum<ModeActivationKind>(xmlReader.ReadContentAsString().Replace("-", "_"), out result1, this, "Activation"))
					{
						Activation = result1;
					}
				}
				// Moves past the end tag that follows the text, or past the element itself when it
				// was empty.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-IREFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-IREF"))
						{
							((IXmlFormat)ModeIrefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MODE-IREFS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-IREFS");
						}
					}
				}
				// Leaves the reader after the MODE-IREFS wrapper, the last element this class
				// reads.
				xmlReader.Read();
			}
		}
	}
}
