using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <para>
	/// Defines the mapping of two particular ModeDeclarationGroupPrototypes (in
	/// the given context) that are unequally named and/or require a reference to a
	/// ModeDeclarationMappingSet in order to become compatible by definition of
	/// ModeDeclarationMappings.
	/// </para>
	/// <para>
	/// Class representing AUTOSAR M2-Element 'ModeDeclarationGroupPrototypeMapping'.
	/// </para>
	/// </summary>
	public class ModeDeclarationGroupPrototypeMapping : AutosarObject, IModeDeclarationGroupPrototypeMapping
	{
		/// <summary>
		/// The two mode group references share a type and differ only by role; the first and second
		/// are distinct lazily created instances.
		/// </summary>
		private IModeDeclarationGroupPrototypeObjectRef _firstModeGroupRef;
		private IModeDeclarationMappingSetObjectRef _modeDeclarationMappingSetRef;
		private IModeDeclarationGroupPrototypeObjectRef _secondModeGroupRef;

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclarationGroupPrototypeMapping"/> class.
		/// </summary>
		public ModeDeclarationGroupPrototypeMapping()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclarationGroupPrototypeMapping"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ModeDeclarationGroupPrototypeMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Properties


		/// <summary>
		/// Gets object reference IModeDeclarationGroupPrototypeObjectRef.
		/// </summary>
		public IModeDeclarationGroupPrototypeObjectRef FirstModeGroupRef
		{
			get
			{
				if (_firstModeGroupRef == null)
				{
					_firstModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}
				return _firstModeGroupRef;
			}
		}


		/// <summary>
		/// Gets object reference IModeDeclarationMappingSetObjectRef.
		/// </summary>
		public IModeDeclarationMappingSetObjectRef ModeDeclarationMappingSetRef
		{
			get
			{
				// The mapping set reference is created empty on first access like the others; it
				// is written only once a target path is set.
				if (_modeDeclarationMappingSetRef == null)
				{
					_modeDeclarationMappingSetRef = new ModeDeclarationMappingSetObjectRef(this);
				}
				return _modeDeclarationMappingSetRef;
			}
		}


		/// <summary>
		/// Gets object reference IModeDeclarationGroupPrototypeObjectRef.
		/// </summary>
		public IModeDeclarationGroupPrototypeObjectRef SecondModeGroupRef
		{
			get
			{
				if (_secondModeGroupRef == null)
				{
					_secondModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}
				return _secondModeGroupRef;
			}
		}
		#endregion

		#region Visitor Pattern

		/// <summary>
		/// Accepts visitors as defined by visitor pattern.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted mappings and their three references are hidden from the visitor.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Depth goes up by one for the three references and back down at the end; every child
			// check compares against the raised level.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && FirstModeGroupRef != null)
			{
				((IAutosarObjectBase)FirstModeGroupRef).AcceptVisitor(visitor, "FirstModeGroupRef");
			}
			// References are visited in the same order they are written: first group, mapping set,
			// second group.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ModeDeclarationMappingSetRef != null)
			{
				((IAutosarObjectBase)ModeDeclarationMappingSetRef).AcceptVisitor(visitor, "ModeDeclarationMappingSetRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecondModeGroupRef != null)
			{
				((IAutosarObjectBase)SecondModeGroupRef).AcceptVisitor(visitor, "SecondModeGroupRef");
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region Meta Model 

		private static ITypeDescriptor _typeDescriptor;
		#region M2 TypeDescriptor


		/// <summary>
		/// Gets the AUTOSAR M2 type descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Created once and shared; the description text here is also exposed through the
				// descriptor, not only through the class comment.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationGroupPrototypeMapping));
					_typeDescriptor.XsdName = "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPING";
					_typeDescriptor.QualifiedName = "ModeDeclarationGroupPrototypeMapping";
					_typeDescriptor.Description = "Defines the mapping of two particular ModeDeclarationGroupPrototypes (in the given context) that are unequally named and/or require a reference to a ModeDeclarationMappingSet in order to become compatible by definition of ModeDeclarationMappings.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					#region Simple Properties

					// These names must match the interface helper's property descriptors, or
					// building the descriptor fails on the lookup.
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["FirstModeGroupRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ModeDeclarationMappingSetRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["SecondModeGroupRef"]);
					    				
					#endregion
    
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor associated with the AUTOSAR element.
		/// </summary>
		/// <returns>
		/// A type descriptor object.
		/// </returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Provides for a reflection-like late binding get property operation.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">OUT: Flag indicating whether or not the property was found.</param>
		/// <returns>
		/// The property value if property was found. Otherwise 'null'.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// check base properties first
			object value = base.GetPropertyValue(propertyName, ref found);
			// A name the base class resolves is returned before the three references are checked.
			if (found)
			{
				return value;
			}
			#region M2 GetPropertyValue


			if (propertyName == "FirstModeGroupRef")
			{
				found = true;
				return FirstModeGroupRef;
			}

			if (propertyName == "ModeDeclarationMappingSetRef")
			{
				found = true;
				return ModeDeclarationMappingSetRef;
			}

			if (propertyName == "SecondModeGroupRef")
			{
				found = true;
				return SecondModeGroupRef;
			}

			#endregion
			found = false;
			return null;
		}

		/// <summary>
		/// Provides for a reflection-like late binding set property operation.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The property value.</param>
		/// <returns>
		/// True if property is settable and successfully set; otherwise False.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// let base classes try to handle it
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			#region M2 SetPropertyValue


			// All three references are read-only through late binding and throw; their targets are
			// changed on the returned reference objects.
			if (propertyName == "FirstModeGroupRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroupPrototypeMapping.FirstModeGroupRef' is readonly.");
			}
			if (propertyName == "ModeDeclarationMappingSetRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroupPrototypeMapping.ModeDeclarationMappingSetRef' is readonly.");
			}
			if (propertyName == "SecondModeGroupRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroupPrototypeMapping.SecondModeGroupRef' is readonly.");
			}
			#endregion
			// Unknown names return false so a caller can try elsewhere.
			return false;
		}
		#endregion

		#region Serializer


		/// <summary>
		/// Writes all elements of the current object to XML.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements go first, then the references in the fixed order the reader expects.
			base.WriteElementsAsXml(xmlWriter);
			#region M2 WriteAsXml


			// A reference with no target path is omitted, so a mapping whose references were never
			// set writes no child elements.
			if (FirstModeGroupRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)FirstModeGroupRef).TargetPath))
			{
				xmlWriter.WriteStartElement("FIRST-MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)FirstModeGroupRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}


			if (ModeDeclarationMappingSetRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ModeDeclarationMappingSetRef).TargetPath))
			{
				xmlWriter.WriteStartElement("MODE-DECLARATION-MAPPING-SET-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)ModeDeclarationMappingSetRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}


			if (SecondModeGroupRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SecondModeGroupRef).TargetPath))
			{
				xmlWriter.WriteStartElement("SECOND-MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)SecondModeGroupRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
			#endregion
		}


		/// <summary>
		/// Reads all elements of the current object from XML.
		/// </summary>
		/// <param name="xmlReader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element is taken only if it is the current node, in written order; a
			// second group element before the mapping set element would be missed by these checks.
			base.ReadElementsFromXml(xmlReader);
			#region M2 ReadFromXml


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-MODE-GROUP-REF")
			{
				((IXmlFormat)FirstModeGroupRef).ReadFromXml(xmlReader);
				// Advances past the consumed element so the next check starts at the following
				// sibling.
				xmlReader.Read();
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-MAPPING-SET-REF")
			{
				((IXmlFormat)ModeDeclarationMappingSetRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-MODE-GROUP-REF")
			{
				((IXmlFormat)SecondModeGroupRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion
		}
		#endregion

		#endregion

	}
}
