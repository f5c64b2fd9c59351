using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element owns a port-defined REF to a P-Port on its surrounding software- component. It is used with instances of SwcModeSwitchEvent. With this element a reference to a specific ModeDeclarationGroup is defined. This is to enable the component to distinguish between mode machine instances.
	/// </summary>
	[Serializable]
	public class PModeGroupInAtomicSwcInstanceRef : AutosarObject, IPModeGroupInAtomicSwcInstanceRef
	{
		#region component fields

		/// <summary>
		/// Used data for implementation of property ContextPPortRef
		/// </summary>
		private IAbstractProvidedPortPrototypeObjectRef _contextPPortRef;
		/// <summary>
		/// Used data for implementation of property TargetModeGroupRef
		/// </summary>
		private IModeDeclarationGroupPrototypeObjectRef _targetModeGroupRef;
		/// <summary>
		/// Built lazily on the first read of TypeDescriptor and shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region constructor(s) / destructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PModeGroupInAtomicSwcInstanceRef() : base()
		{
		}

		/// <summary>
		/// Constructor that assigns the object to a parent AUTOSAR element.
		/// </summary>
		public PModeGroupInAtomicSwcInstanceRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region composite component handling

		/// <summary>
		/// The reference to the provided port of the surrounding software component.
		/// </summary>
		public IAbstractProvidedPortPrototypeObjectRef ContextPPortRef
		{
			get
			{
				// Created on first access with this object as its parent, so the getter never
				// returns null.
				if (this._contextPPortRef == null)
				{
					this._contextPPortRef = new AbstractProvidedPortPrototypeObjectRef(this);
				}
				return this._contextPPortRef;
			}
		}

		/// <summary>
		/// The reference to the ModeDeclarationGroupPrototype within the port.
		/// </summary>
		public IModeDeclarationGroupPrototypeObjectRef TargetModeGroupRef
		{
			get
			{
				if (this._targetModeGroupRef == null)
				{
					this._targetModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}
				return this._targetModeGroupRef;
			}
		}

		#endregion

		#region accept visitor

		/// <summary>
		/// Invokes visitor.Visit(this) ...
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised around the child visits and lowered again afterwards, so
			// MaxLevel limits how deep the walk goes; any change here must keep both steps paired.
			visitor.CurrentLevel++;
			// The null test can never fail, because the getter creates the reference, but reading
			// it here does create a child object.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ContextPPortRef != null))
			{
				this.ContextPPortRef.AcceptVisitor(visitor, "ContextPPortRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TargetModeGroupRef != null))
			{
				this.TargetModeGroupRef.AcceptVisitor(visitor, "TargetModeGroupRef");
			}
			visitor.CurrentLevel--;
		}

		#endregion

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (PModeGroupInAtomicSwcInstanceRef._typeDescriptor == null)
				{
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor = new TypeDescriptor(typeof(PModeGroupInAtomicSwcInstanceRef));
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.XsdName = "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF";
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.QualifiedName = "PModeGroupInAtomicSwcInstanceRef";
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.LifeCycleStatus = "valid";
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IPModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.PropertyDescriptors.Add(IPModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPPortRef"]);
					PModeGroupInAtomicSwcInstanceRef._typeDescriptor.PropertyDescriptors.Add(IPModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeGroupRef"]);
				}
				return PModeGroupInAtomicSwcInstanceRef._typeDescriptor;
			}
		}

		#region reflection mechanism

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">The flag signals if the property was found.</param>
		/// <returns>The value of the property or null if not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch (propertyName)
			{
				case "ContextPPortRef":
					found = true;
					return this.ContextPPortRef;
				case "TargetModeGroupRef":
					found = true;
					return this.TargetModeGroupRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>Value signals if the property was found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "ContextPPortRef":
					// The reference objects are owned by this instance and can only be changed
					// through their own members, so assigning them by name throws.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'PModeGroupInAtomicSwcInstanceRef.ContextPPortRef' is readonly.");
				case "TargetModeGroupRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'PModeGroupInAtomicSwcInstanceRef.TargetModeGroupRef' is readonly.");
			}
			return false;
		}

		#endregion

		#region xml format

		/// <summary>
		/// Writes the elements of the current object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference with a null or empty TargetPath is left out, which keeps the lazily
			// created empty references from being written.
			if ((this.ContextPPortRef != null) && (String.IsNullOrEmpty(this.ContextPPortRef.TargetPath) == false))
			{
				xmlWriter.WriteStartElement("CONTEXT-P-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ContextPPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.TargetModeGroupRef != null) && (String.IsNullOrEmpty(this.TargetModeGroupRef.TargetPath) == false))
			{
				xmlWriter.WriteStartElement("TARGET-MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TargetModeGroupRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of the current object from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-P-PORT-REF"))
			{
				// Calling the getter creates the reference if needed, so reading the element
				// always has a target to fill.
				this.ContextPPortRef.ReadFromXml(xmlReader);
				// Moves past the end of the reference element so that the next sibling can be
				// matched.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-MODE-GROUP-REF"))
			{
				this.TargetModeGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}
