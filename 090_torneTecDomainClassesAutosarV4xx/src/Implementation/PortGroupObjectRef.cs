using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This is the XML element class of the PortGroupObjectRef element.
	/// </summary>
	public class PortGroupObjectRef : AutosarObjectRef, IRef, IPortGroupObjectRef
	{
		/// <summary>
		/// The default is PORT_GROUP, so Target works without first setting Dest.
		/// </summary>
		private PortGroupSubtypesEnum _dest = PortGroupSubtypesEnum.PORT_GROUP;
		/// <summary>
		/// Null means the attribute is absent. An empty string is kept and is still written as an
		/// empty attribute.
		/// </summary>
		private string _blueprintValue = null;
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Default constructor. Sets xsi:type and the default values as defined.
		/// </summary>
		/// <remarks>
		/// Note that in a standard constructor AUTOSAR object creation should not be
		/// triggered during initialization since this might result in infinite containment loops.
		/// </remarks>
		public PortGroupObjectRef() : base()
		{
		}
		
		/// <summary>
		/// Secondary constructor. Allows the containment hierarchy to be 
		/// built at creation time.
		/// </summary>
		/// <param name="parent">The parent AUTOSAR object.</param>
		public PortGroupObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Provides access to the Dest property
		/// </summary>
		public PortGroupSubtypesEnum Dest
		{
		    get
		    {
		        return _dest;
		    }
			set
			{
				_dest = value;
			}
		}
		
		/// <summary>
		/// Provides access to the BlueprintValue property
		/// </summary>
		public string BlueprintValue 
		{
		    get
		    {
		        return _blueprintValue;
		    }
			set
			{
				_blueprintValue = value;
			}
		}
		
		/// <summary>
		/// Returns the target of the reference as typed IPortGroup. (Simplified target access can
		/// only be used if the Dest property has been set to a value corresponding to the IPortGroup.)
		/// </summary>
		public IPortGroup Target 
		{
			get 
			{
				// Target is only served when Dest says PORT_GROUP. Any other Dest gives null even
				// if a referrable is set.
				if (this.Dest == PortGroupSubtypesEnum.PORT_GROUP)
				{
					return this.TargetAsReferrable as IPortGroup; 
				}
				return null; 
			}
			set 
			{
				// Setting Target also forces Dest to PORT_GROUP, so the getter afterwards returns
				// the same object.
				this.TargetAsReferrable = value;
				this.Dest = PortGroupSubtypesEnum.PORT_GROUP;
			}
		}				

		/// <summary>
		/// Calls the general Visit method of the visitor for this AUTOSAR object and considers
		/// the container/containee and reference relationships of the object 
		/// in the visiting traversal (depending on the MaxLevel value of the visitor). 
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role of the object within its parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return; // double deletion: keep silent
			}
			
			// A reference is a leaf. The visitor is called for it but does not descend into the
			// target, so CurrentLevel is left unchanged.
			visitor.Visit(this, role);
		}
		
		/// <summary>
		/// Provides static access to type information of this metaclass.
		/// </summary>
		/// <exclude />
		public static new ITypeDescriptor TypeDescriptor
		{
		   	get
		   	{
				if (_typeDescriptor == null)
				{
			   		_typeDescriptor = new TypeDescriptor(typeof(PortGroupObjectRef));
			   		_typeDescriptor.XsdName = @"PortGroupObjectRef";
			   		_typeDescriptor.QualifiedName = @"PortGroupObjectRef";
			   		_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";					
									
									// Realized interfaces
									_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortGroupObjectRefHelper.TypeDescriptor);
									_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
									_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
									_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

									// Own properties
									_typeDescriptor.PropertyDescriptors.Add(IPortGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
									_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				
				return _typeDescriptor;
			}			
		}
		
		/// <summary>
		/// Provides a collection of type information objects of the meta attributes of this type.
		/// </summary>
		/// <returns>
		/// A collection of meta information objects of meta attributes.
		/// </returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Provides property values to clients who do not know about specific UML properties and associations.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property (UML rolename of the association end, UML attribute name or 
		/// specially treated (AUTOSAR end)point name) whose value is to be retrieved.
		/// </param>
		/// <param name="found">
		/// The flag returned to indicate whether the property name was found.
		/// </param>
		/// <returns>The corresponding property value as an object.</returns>
		/// <remarks>You may pass any propertyname; if it is unknown, the <i>found</i> flag will be <c>false</c> and the return value is <c>null</c>.</remarks>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
				
			switch (propertyName)
			{
				case "Dest": found = true; return this.Dest;
				case "BlueprintValue": found = true; return this.BlueprintValue;
			}
			
			found = false;	
			return null;
		}
		
		/// <summary>
		/// Allows clients to modify property values without knowing about specific UML properties and associations.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property (UML rolename of the association end, UML attribute name or 
		/// specially treated (AUTOSAR end)point name) whose value is to be set.
		/// </param>
		/// <param name="value">
		/// The new value which is to be set.
		/// </param>
		/// <returns>
		/// <c>true</c> if the property could be found/set, <c>false</c> otherwise.
		/// </returns>
		/// <remarks>
		/// Essentially this method will be used by a command to do/undo or execute/revert any action on the model.
		/// From outside the model code (i.e. from menu commands, addins) it is recommended to use one of the fully type-safe methods 
		/// instead of this method. 
		/// </remarks>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
                return true;
            }
			
			switch (propertyName)
			{
				// The direct cast throws if the value is not a boxed PortGroupSubtypesEnum. A null
				// value therefore throws instead of returning false.
				case "Dest": this.Dest = (PortGroupSubtypesEnum)value; return true;
				// A value that is not a string is stored as null, which drops the BLUEPRINT-VALUE
				// attribute on write.
				case "BlueprintValue": this.BlueprintValue = value as string; return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Responsible for writing the attributes of this AUTOSAR object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter instance.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is always written, even at its default. Underscores in the enum name become
			// hyphens, so PORT_GROUP is written as PORT-GROUP.
			xmlWriter.WriteStartAttribute("DEST");				
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-" ));					
			xmlWriter.WriteEndAttribute();

			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");				
				xmlWriter.WriteString(this.BlueprintValue);					
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Responsible for reading the attributes of this AUTOSAR object from XML.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// The method handles one attribute per call, chosen by the reader's current attribute
			// name. Each branch returns once it has consumed the value.
			if (xmlReader.LocalName == "DEST")
			{
				PortGroupSubtypesEnum destValue;
				// This reverses the write mapping: hyphens become underscores, so PORT-GROUP
				// parses back to PORT_GROUP.
				var stringAttribute = (xmlReader.ReadContentAsString().Replace("-", "_" ));
				// If parsing fails, Dest keeps its current value. Reporting of the bad value is
				// left to TryParseEnum, which is given this object and the property name.
				if (XmlFormatUtilities.TryParseEnum<PortGroupSubtypesEnum>(stringAttribute, out destValue, this, "Dest"))
				{
					this.Dest = destValue;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
			    this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	}
}
