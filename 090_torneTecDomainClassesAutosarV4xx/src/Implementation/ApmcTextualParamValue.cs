using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApmcTextualParamValue : AutosarIdentifiableObject, IApmcTextualParamValue, IApmcContainerValue_Element
	{
		private string _index;
		private IApmcContainerElementDefObjectRef _definitionRef;
		private IVerbatimString _value;
		private static ITypeDescriptor _typeDescriptor;

		public ApmcTextualParamValue()
		{
		}

		/// <summary>
		///      Creates a new object of type ApmcTextualParamValue and initializes its parent element.
		/// </summary>
		/// <param name="parent">
		///      The parent of this object instance.
		///      The parent must not be null.
		/// </param>
		public ApmcTextualParamValue(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ApmcTextualParamValue(string shortName) : base(shortName)
		{
		}

		public string Index
		{
			get
			{
				return _index;
			}
			set
			{
				// An index that fails the positive integer check is still stored; the failure is
				// only reported to the validator, so reading a file never aborts on a bad index.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Index", value, null));
				}
				_index = value;
			}
		}

		/// <summary>
		///       Reference to the meta-class (e.g. APMC-VERBOSE-PARAM-DEF), parameter (e.g. STRING-VALUE) or container element (e.g. APMC-MULTIPLICITY-CHOICE) which specifies the semanics of the containing target configuration element. For example SW-CLUSTER is a meta-class (represented by APMC-VERBOSE-PARAM-DEF), INPUT-PORT is a container (represented by APMC-CONTAINER-DEF), and PORT_0 is a container element (represented by APMC-DEST-CHOICE).In the case of a container element that specifies the semantics, "destPath" is used as Role. For a container element that contributes to an array semantics, "arrayChoice" is used as Role.
		/// </summary>
		public IApmcContainerElementDefObjectRef DefinitionRef
		{
			get
			{
				// Created lazily so the property never returns null; the reference keeps this
				// object as its parent.
				if (_definitionRef == null)
				{
					_definitionRef = new ApmcContainerElementDefObjectRef(this);
				}
				return _definitionRef;
			}
		}

		/// <summary>
		///      This element contains the current value of the parameter. Must not be set for meta-classes.
		/// </summary>
		public IVerbatimString Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				// Setting null detaches nothing; the previous value keeps its parent link.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Looks up a referrable child by short name in Desc, AdminData, Introduction, then
		/// Annotations; the first match wins, and null means not found.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarReferrableObject;
				if (Desc != null)
				{
					autosarReferrableObject = ((IAutosarObject)Desc)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (AdminData != null)
				{
					autosarReferrableObject = ((IAutosarObject)AdminData)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (Introduction != null)
				{
					autosarReferrableObject = ((IAutosarObject)Introduction)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				autosarReferrableObject = Annotations[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				return null;
			}
		}

		/// <summary>
		/// Replaces any existing value and returns the new one, already attached to this object.
		/// </summary>
		public IVerbatimString CreateValue()
		{
			Value = V4xxMain.Factory.CreateVerbatimString();
			return Value;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are skipped by visitors.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper; MaxLevel limits how far the walk descends,
			// and the level is restored at the end so siblings see the same depth.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// Reading DefinitionRef creates the reference object, so visiting always walks into a
			// reference, even an empty one.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DefinitionRef != null)
			{
				((IAutosarObjectBase)DefinitionRef).AcceptVisitor(visitor, "DefinitionRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Value != null)
			{
				((IAutosarObjectBase)Value).AcceptVisitor(visitor, "Value");
			}
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and shared by all instances; the initialization is
				// not guarded against concurrent first access.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ApmcTextualParamValue));
					_typeDescriptor.XsdName = "APMC-TEXTUAL-PARAM-VALUE";
					_typeDescriptor.QualifiedName = "ApmcTextualParamValue";
					_typeDescriptor.Description = "This meta-class represents a textual parameter on the \"value\" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
					// The property descriptors below add only the members this class declares;
					// inherited ones come from the base descriptor.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcTextualParamValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IApmcTextualParamValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
			// Base properties take priority, so a name defined in both places resolves to the base
			// value.
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return obj;
			}
			if (propertyName == "Index")
			{
				found = true;
				return Index;
			}
			if (propertyName == "DefinitionRef")
			{
				found = true;
				return DefinitionRef;
			}
			if (propertyName == "Value")
			{
				found = true;
				return Value;
			}
			// Reset explicitly so callers can tell an unknown name from a property whose value is
			// null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Index")
			{
				// A value that is not a string is stored as null without an error.
				Index = (value as string);
				return true;
			}
			if (propertyName == "DefinitionRef")
			{
				// DefinitionRef is edited through the reference object itself, never replaced.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcTextualParamValue.DefinitionRef' is readonly.");
			}
			if (propertyName == "Value")
			{
				// A value of the wrong type clears Value instead of failing.
				Value = (value as IVerbatimString);
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Passing null asks a child to clear its own children, so each deleted object is
			// emptied recursively before being flagged as deleted.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch runs in turn, so every member, Value included, is
			// cleared by DeleteChild(null).
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			{
				// A null argument reaches this point after the earlier branches and clears Value too;
				// a non-null object reaches it only when no earlier branch held it, and it must be
				// Value or the call throws.
				if (objectToBeDeleted != null && !(Value == objectToBeDeleted))
				{
					throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
				}
				Value = null;
			}
		}

		/// <summary>
		/// Writes all elements in xml format. Serializes elements of AUTOSAR schema.
		/// </summary>
		/// <param name="xmlWriter">
		///      The instance of an XmlWriter to write information. 
		///      The writer must not be null.
		/// </param>
		/// <remarks>
		///      If an object reference will be created by the serialization process, 
		///      the serialization of the objects has to take place before serialization 
		///      of the objects pointing to them! 
		///      
		///      See <see cref="IXmlFormat.ReadFromXml"/> for deserialization.
		/// </remarks>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Reads the field so that an unset index writes nothing rather than an empty INDEX
			// element.
			if (_index != null)
			{
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndElement();
			}
			// DefinitionRef is never null after its getter runs, so the target path decides
			// whether the element is written; an empty reference is left out of the file.
			if (DefinitionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DefinitionRef).TargetPath))
			{
				xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DefinitionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Value != null)
			{
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Value).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads all elements from xml format. Deserializes elements of AUTOSAR schema.
		/// </summary>
		/// <param name="xmlReader">
		/// The instance of an XmlReader to read information. 
		/// The reader must not be null.
		/// </param>
		/// <remarks>
		///      The reader must be set to the current node when calling this method. This method exits with the xmlReader 
		///      set to the first node which is not a child of the elements processed in this method.
		///      
		///      When reading the object from xml, the initialization of object references takes place while reading the 
		///      dependend objects! There are helper methods for checking of already initialized objects.
		///      
		///      See <see cref="IXmlFormat.WriteAsXml"/> for serialization.
		/// </remarks>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements must appear in the order INDEX, DEFINITION-REF, VALUE; one out of order is
			// not consumed here and is left at the reader position for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
			{
				// An empty INDEX element leaves Index unchanged; the single Read below still moves
				// past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
					Index = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag of INDEX, or past the empty element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
			{
				((IXmlFormat)DefinitionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
			{
				// A fresh VALUE object replaces any existing one and gets this object as its
				// parent through the Value setter.
				Value = CreateValue();
				((IXmlFormat)Value).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
