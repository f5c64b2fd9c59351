/*
 * Models one configuration value that holds an index string, a definition reference and an
 * optional instance reference, on top of the identifiable base element. Each operation lets the
 * base class handle the common members first (name, descriptions, admin data, annotations) and
 * then handles these three. The same child order appears throughout: search by short name, visitor
 * traversal, deletion, and XML writing and reading, where INDEX, DEFINITION-REF and VALUE-IREF are
 * each checked once and in that sequence. Generic code can reach the three members by name through
 * the type descriptor and the get/set property methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApmcInstanceReferenceValue :
		AutosarIdentifiableObject,
		IApmcInstanceReferenceValue
	{
		private System.String _index;
		private IApmcContainerElementDefObjectRef _definitionRef;
		private IAnyInstanceRef _valueIref;

		public ApmcInstanceReferenceValue()
			: base()
		{ }

		public ApmcInstanceReferenceValue( IAutosarObjectBase parent)
			: base(parent)
		{ }

		public ApmcInstanceReferenceValue(string shortName)
			: base(shortName)
		{ }

		public System.String Index 
		{ 
			get 
			{
				return _index;
			}

			set 
			{
				// A value that fails the positive-integer check is only reported to the shared
				// validator. The assignment below still runs, so the text is kept and later
				// written to XML unchanged.
				if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"Index",value,null));


				_index = value;
			}
		}

		public IApmcContainerElementDefObjectRef DefinitionRef 
		{
			get 
			{
				// Created on first read with this element as parent, so the getter never returns
				// null. The null checks on it further down therefore always pass.
				if (_definitionRef == null)
					_definitionRef = new ApmcContainerElementDefObjectRef(this);

				return _definitionRef;
			}
		}

		public IAnyInstanceRef ValueIref 
		{ 
			get 
			{
				return _valueIref;
			}

			set 
			{
				// The new value is re-parented to this element. The previous value's parent is
				// left as it was.
				_valueIref = value;

				if(value != null)
					value.ParentElement = this;

			}
		}

		 
		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and then ValueIref, and returns the
		/// first non-null hit. Returns null if nothing matches. Index and DefinitionRef are not
		/// searched.
		/// </summary>
		public override IAutosarReferrableObject this[System.String shortName]
		{
			get
			{
				IAutosarObject _objToSearchIn;


				_objToSearchIn = Desc;
				if (_objToSearchIn != null)
				{
					IAutosarReferrableObject ret = _objToSearchIn[shortName];

					if (ret != null)
						return ret;
				}


				_objToSearchIn = AdminData;
				if (_objToSearchIn != null)
				{
					IAutosarReferrableObject ret = _objToSearchIn[shortName];

					if (ret != null)
						return ret;
				}


				_objToSearchIn = Introduction;
				if (_objToSearchIn != null)
				{
					IAutosarReferrableObject ret = _objToSearchIn[shortName];

					if (ret != null)
						return ret;
				}


				{
					IAutosarReferrableObject ret = Annotations[shortName];

					if (ret != null)
						return ret;
				
				}


				_objToSearchIn = ValueIref;
				if (_objToSearchIn != null)
				{
					IAutosarReferrableObject ret = _objToSearchIn[shortName];

					if (ret != null)
						return ret;
				}

				return null;
			
			}		
	}
		
		
		/// <summary>
		/// Goes through the ValueIref setter, so any existing value is replaced and the new one
		/// gets this element as its parent.
		/// </summary>
		public IAnyInstanceRef CreateValueIref()
		{
			ValueIref = V4xxMain.Factory.CreateAnyInstanceRef();
			return ValueIref;
		}
		

		/// <summary>
		/// A deleted element is skipped together with its whole subtree. The level is raised before
		/// the children are visited, so MaxLevel caps the depth. For example, with MaxLevel 0 and
		/// CurrentLevel 0, this element is visited, the level becomes 1, and every child is skipped
		/// because 1 &gt; 0.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, System.String role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments") ;

			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
				LongName.AcceptVisitor(visitor, "LongName") ;

			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
				Desc.AcceptVisitor(visitor, "Desc") ;

			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
				AdminData.AcceptVisitor(visitor, "AdminData") ;

			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
				Introduction.AcceptVisitor(visitor, "Introduction") ;

			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
				Annotations.AcceptVisitor(visitor, "Annotations") ;
			
			// Because the getter creates DefinitionRef when it is missing, a traversal always
			// visits one.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DefinitionRef != null )
				DefinitionRef.AcceptVisitor(visitor, "DefinitionRef") ;
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && ValueIref != null )
				ValueIref.AcceptVisitor(visitor, "ValueIref") ;


			// Restores the level so that sibling elements visited afterwards are judged at the
			// same depth.
			visitor.CurrentLevel--;
		}		


		/// <summary>
		/// Built once, on the first access to TypeDescriptor, and then reused for every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ApmcInstanceReferenceValue));
					_typeDescriptor.XsdName = "APMC-INSTANCE-REFERENCE-VALUE";
					_typeDescriptor.QualifiedName = "ApmcInstanceReferenceValue";
					_typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration, i.e. in the design model. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcInstanceReferenceValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractInstanceReferenceValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					
					// Each property descriptor is taken from the helper descriptor of the
					// interface that declares it, not defined here.
					_typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcInstanceReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueIref"]);

				}
				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// The base class is asked first, so inherited property names take priority. For an unknown
		/// name, found is set to false and null is returned.
		/// </summary>
		public override object GetPropertyValue(string propertyName , ref bool found)
		{
			object val = base.GetPropertyValue(propertyName, ref found);
			if(found)			
				return val;
			
			if(propertyName == "Index")
			{
				found = true;

				return Index;
			}
			if(propertyName == "DefinitionRef")
			{
				found = true;

				return DefinitionRef;
			}
			if(propertyName == "ValueIref")
			{
				found = true;

				return ValueIref;
			}

			found = false;
			
			return null;
		}
        /// <summary>
        /// Values are cast with "as", so a value of the wrong type stores null instead of throwing.
        /// Returns false only when neither the base class nor this class knows the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
				return true;

			if(propertyName == "Index")
			{
				Index = value as System.String;

				return true;
			}
			if(propertyName == "DefinitionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcInstanceReferenceValue.DefinitionRef' is readonly.");
			}
			if(propertyName == "ValueIref")
			{
				ValueIref = value as IAnyInstanceRef;

				return true;
			}
			
			return false;
		}


		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target first deletes its own children and is then flagged as deleted, so its
			// whole subtree is marked before it is unlinked here.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A non-null object is removed from the first member that holds it, and the method
			// returns. A null argument falls through every branch, clearing each member in turn,
			// and stops at the ValueIref branch. An object not found in any member reaches the
			// throw at the end.
			if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);

				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;

				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;

				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;

				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;

				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);

				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || ValueIref == objectToBeDeleted)
			{
				ValueIref = null;

				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Tests the field rather than the property, and only checks for null. An empty string
			// therefore produces an empty INDEX element.
			if(_index != null)
			{
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Index.ToString());
				xmlWriter.WriteEndElement();
			}
			// A reference with a null or empty TargetPath is left out of the output.
			if(DefinitionRef != null && !string.IsNullOrEmpty(DefinitionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				DefinitionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(ValueIref != null)
			{
				xmlWriter.WriteStartElement("VALUE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				ValueIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// After the base class has read the common elements, the reader should be positioned on
		/// the next child element. Each optional element is consumed only if it appears in this
		/// exact order. An element in any other position is left for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
            base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INDEX")
			{
				// For a self-closing INDEX, Index keeps its current value. Otherwise the reader
				// steps onto the text node, and ReadContentAsString leaves it on the end tag. In
				// both cases the Read below moves past the element.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
					Index = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}


			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
			{
				// Fills the existing DefinitionRef in place, because this property has no setter.
				DefinitionRef.ReadFromXml(xmlReader);

				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VALUE-IREF")
			{
				// A fresh instance, already parented to this element, replaces any current value
				// before its content is read.
				ValueIref = CreateValueIref();
				ValueIref.ReadFromXml(xmlReader);

				xmlReader.Read();
			}
		}
	}
}
