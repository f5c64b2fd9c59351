using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class representing AUTOSAR M2-Element 'ModeDeclarationGroupPrototypeInSystemInstanceRef'.
	/// </summary>
	public class ModeDeclarationGroupPrototypeInSystemInstanceRef : AutosarObject, IModeDeclarationGroupPrototypeInSystemInstanceRef
	{
		/// <summary>
		/// Each reference field stays null until its getter first runs, then holds one instance
		/// created with this object as parent for the rest of its life.
		/// </summary>
		private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private IPortPrototypeObjectRef _contextPortRef;
		private IModeDeclarationGroupPrototypeObjectRef _targetModeDeclarationGroupPrototypeRef;

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclarationGroupPrototypeInSystemInstanceRef"/> class.
		/// </summary>
		public ModeDeclarationGroupPrototypeInSystemInstanceRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclarationGroupPrototypeInSystemInstanceRef"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ModeDeclarationGroupPrototypeInSystemInstanceRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Properties


		/// <summary>
		/// Gets object reference IContextCompositionRef.
		/// </summary>
		public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
		{
			get
			{
				// Lazy creation means this getter never returns null, so the null tests in
				// visiting and writing always pass and the real filter for output is the target
				// path.
				if (_contextCompositionRef == null)
				{
					_contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
				}
				return _contextCompositionRef;
			}
		}


		/// <summary>
		/// Gets object reference ISwComponentPrototypeObjectRef.
		/// </summary>
		public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
		{
			// The collection is created empty on first access, so its Count is 0 rather than the
			// property being null when no component context exists.
			get
			{
				if (_contextComponentRefs == null)
				{
					_contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
				}
				return _contextComponentRefs;
			}
		}


		/// <summary>
		/// Gets object reference IPortPrototypeObjectRef.
		/// </summary>
		public IPortPrototypeObjectRef ContextPortRef
		{
			get
			{
				if (_contextPortRef == null)
				{
					_contextPortRef = new PortPrototypeObjectRef(this);
				}
				return _contextPortRef;
			}
		}


		/// <summary>
		/// Gets object reference IModeDeclarationGroupPrototypeObjectRef.
		/// </summary>
		public IModeDeclarationGroupPrototypeObjectRef TargetModeDeclarationGroupPrototypeRef
		{
			get
			{
				if (_targetModeDeclarationGroupPrototypeRef == null)
				{
					_targetModeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}
				return _targetModeDeclarationGroupPrototypeRef;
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
			// A deleted object is skipped entirely, which also hides all of its references from
			// the visitor.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so each
			// child sees a depth one greater than this object; a visitor whose MaxLevel equals the
			// current depth gets only this node.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextCompositionRef != null)
			{
				((IAutosarObjectBase)ContextCompositionRef).AcceptVisitor(visitor, "ContextCompositionRef");
			}
			// The collection is visited as one node in the role "ContextComponentRefs", and only
			// when it holds at least one entry.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRefs.Count > 0)
			{
				((IAutosarObjectBase)ContextComponentRefs).AcceptVisitor(visitor, "ContextComponentRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextPortRef != null)
			{
				((IAutosarObjectBase)ContextPortRef).AcceptVisitor(visitor, "ContextPortRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TargetModeDeclarationGroupPrototypeRef != null)
			{
				((IAutosarObjectBase)TargetModeDeclarationGroupPrototypeRef).AcceptVisitor(visitor, "TargetModeDeclarationGroupPrototypeRef");
			}
			// This must balance the increment above; an early return between the two would leave
			// the visitor's depth too high for every later sibling.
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
				// Built once on first access and then shared by every instance; the check and the
				// setup are not locked, so two threads arriving first could each build a
				// descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationGroupPrototypeInSystemInstanceRef));
					_typeDescriptor.XsdName = "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "ModeDeclarationGroupPrototypeInSystemInstanceRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupPrototypeInSystemInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					#region Simple Properties

					// Property descriptors are taken from the interface helper by name, so these
					// keys must match the names declared there or the lookup fails while building.
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeDeclarationGroupPrototypeRef"]);
					    				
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
			// Base properties win: a name the base handles never reaches the checks below.
			if (found)
			{
				return value;
			}
			#region M2 GetPropertyValue


			if (propertyName == "ContextCompositionRef")
			{
				found = true;
				return ContextCompositionRef;
			}

			if (propertyName == "ContextComponentRefs")
			{
				found = true;
				return ContextComponentRefs;
			}

			if (propertyName == "ContextPortRef")
			{
				found = true;
				return ContextPortRef;
			}

			if (propertyName == "TargetModeDeclarationGroupPrototypeRef")
			{
				found = true;
				return TargetModeDeclarationGroupPrototypeRef;
			}

			#endregion
			// An unknown name reports not found instead of throwing.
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


			// Single references are read-only here and throw; callers change their target through
			// the returned reference object instead.
			if (propertyName == "ContextCompositionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroupPrototypeInSystemInstanceRef.ContextCompositionRef' is readonly.");
			}
			if (propertyName == "ContextComponentRefs")
			{
				// The whole collection is replaced: old entries are cleared first, then each entry
				// of the given sequence is added in order.
				ContextComponentRefs.Clear();
				// If value is not a sequence of component references the cast yields null and the
				// loop throws after the collection was already cleared.
				foreach(ISwComponentPrototypeObjectRef entry in value as IEnumerable<ISwComponentPrototypeObjectRef>)
				{
					ContextComponentRefs.Add(entry);
				}
				return true;
			}
			if (propertyName == "ContextPortRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroupPrototypeInSystemInstanceRef.ContextPortRef' is readonly.");
			}
			if (propertyName == "TargetModeDeclarationGroupPrototypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroupPrototypeInSystemInstanceRef.TargetModeDeclarationGroupPrototypeRef' is readonly.");
			}
			#endregion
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
			// Base elements are written first, and the order below must match the order
			// ReadElementsFromXml expects, because reading only looks at the current node.
			base.WriteElementsAsXml(xmlWriter);
			#region M2 WriteAsXml


			// A reference with an empty or null target path is left out of the output entirely, so
			// an untouched lazily created reference writes nothing.
			if (ContextCompositionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextCompositionRef).TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)ContextCompositionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}


			if (ContextComponentRefs.Count > 0)
			{
				// One CONTEXT-COMPONENT-REF element is written per entry, keeping collection
				// order; entries are written even if their target path is empty.
				foreach (ISwComponentPrototypeObjectRef current in ContextComponentRefs)
				{
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl); 
					((IXmlFormat)current).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement(); 
				}
			}


			if (ContextPortRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextPortRef).TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)ContextPortRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}


			if (TargetModeDeclarationGroupPrototypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TargetModeDeclarationGroupPrototypeRef).TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)TargetModeDeclarationGroupPrototypeRef).WriteAsXml(xmlWriter);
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
			// Reading is strictly sequential: each element is accepted only if it is the current
			// node, so an element out of the written order is not picked up by these checks.
			base.ReadElementsFromXml(xmlReader);
			#region M2 ReadFromXml


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
			{
				((IXmlFormat)ContextCompositionRef).ReadFromXml(xmlReader);
				// Moves past the element just consumed so the next check sees the following
				// sibling.
				xmlReader.Read();
			}


			// Repeated elements are read in a loop; each creates a new entry in the collection, so
			// reading into an object that already has entries appends to them.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				ISwComponentPrototypeObjectRef newContextComponentRefs = ContextComponentRefs.AddNew();
				((IXmlFormat)newContextComponentRefs).ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
			{
				((IXmlFormat)ContextPortRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
			{
				((IXmlFormat)TargetModeDeclarationGroupPrototypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion
		}
		#endregion

		#endregion

	}
}
