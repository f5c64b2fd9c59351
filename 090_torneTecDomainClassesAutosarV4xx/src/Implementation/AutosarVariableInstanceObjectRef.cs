using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///This element (meta-class) represents the ability to reference a single VariableInstance.
	///
	///Tags: xml.sequenceOffset=30
	///</summary>
	public partial class AutosarVariableInstanceObjectRef
		: AutosarObjectRef, IRef, ITimingConditionFormula_MixedContentItem, ITdEventOccurrenceExpressionFormula_MixedContentItem, IAutosarVariableInstanceObjectRef

	{
		private AutosarVariableInstanceSubtypesEnum _dest;
		private string _blueprintValue;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public AutosarVariableInstanceObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance with the specified parent.
		/// </summary>
		public AutosarVariableInstanceObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets/sets the Dest attribute
		/// </summary>
		public AutosarVariableInstanceSubtypesEnum Dest
		{
			get 
			{ 
				return this._dest; 
			}
			set 
			{ 
				this._dest = value; 
			}
		}
		/// <summary>
		/// Gets/sets the BlueprintValue attribute. This is the blue-print value of the referred VariableInstance.
		/// </summary>
		public string BlueprintValue
		{
			get 
			{ 
				return this._blueprintValue; 
			}
			set 
			{ 
				this._blueprintValue = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the referred target. 
		/// Note, that setting the referred target resets the Dest attribute accordingly.
		/// </summary>
		/// <remarks>Note, the setter of this property is special because it resets the 
	    /// Dest attribute so that it matches the type of the referred target. </remarks>
		/// <value>Underlying type: <see cref="DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/></value>
		public IAutosarVariableInstance Target
		{
			get
			{
                // Only a Dest of AUTOSAR_VARIABLE_INSTANCE yields a target; any other Dest gives
                // null even when TargetAsReferrable is set.
                if(Dest == AutosarVariableInstanceSubtypesEnum.AUTOSAR_VARIABLE_INSTANCE)
					return TargetAsReferrable as IAutosarVariableInstance;

			    return null;
			}
			set
			{
				// The cast accepts null, so assigning null clears the referrable target but still
				// leaves Dest set to AUTOSAR_VARIABLE_INSTANCE.
				TargetAsReferrable = (IAutosarReferrableObject)value;
				// Dest is set after the target so the getter's Dest check finds a matching kind on
				// the next read.
				Dest = AutosarVariableInstanceSubtypesEnum.AUTOSAR_VARIABLE_INSTANCE;
			}
		}
		
		/// <summary>
		/// Overridden. See <see cref="IVisitable.AcceptVisitor"/>.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped so visitors never see elements that were removed from
			// the model.
			if (IsDeleted)
				return;
			
			visitor.Visit(this, role);
		}
	}
	
	/// <summary>
	/// This class represents the respective facade implementation.
	/// </summary>
	public partial class AutosarVariableInstanceObjectRef : IAutosarVariableInstanceObjectRef
	{
		#region ITypeDescriptorProvider members.
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Gets the associated type descriptor.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and cached in a static field
				// shared by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AutosarVariableInstanceObjectRef));
					_typeDescriptor.XsdName = "AutosarVariableInstanceObjectRef";
					_typeDescriptor.QualifiedName = "AutosarVariableInstanceObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarVariableInstanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Dest is taken from the variable-instance ref interface while BlueprintValue
					// comes from the generic ref interface.
					_typeDescriptor.PropertyDescriptors.Add(IAutosarVariableInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>Gets the associated type descriptor.</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		
		/// <summary>
		/// Returns the value of the requested property for this instance.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance to answer; only names it does not know fall
			// through to Dest and BlueprintValue.
			var v = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return v;
				
			if (propertyName == "Dest")
			{ 
				found = true;
				return Dest; 
			}
			if (propertyName == "BlueprintValue")
			{ 
				found = true;
				return BlueprintValue; 
			}

			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value for the requested property for this instance.
		/// </summary>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
				
			if (propertyName == "Dest")
			{ 
				// The direct cast throws if the value is not this enum type; it is not converted
				// from a string.
				Dest = (AutosarVariableInstanceSubtypesEnum) value;
				return true; 
			}
			if (propertyName == "BlueprintValue")
			{ 
				// Non-string values become null here rather than raising an error.
				BlueprintValue = value as string;
				return true; 
			}

			return false;
		}

		/// <summary>
		/// Writes all attributes of this element <see langword="as"/> XML to the specified <see cref="XmlWriter"/>.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// Save Dest attribute.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML form uses hyphens, so
			// AUTOSAR_VARIABLE_INSTANCE is written as AUTOSAR-VARIABLE-INSTANCE.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// Save BlueprintValue attribute.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

		/// <summary>
		/// Reads an attribute of this element from the specified XML.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

            // Get Dest attribute.
			if (xmlReader.LocalName == "DEST")
			{
				AutosarVariableInstanceSubtypesEnum val;
				// Hyphens are turned back into underscores to reverse the mapping used when
				// writing.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), 
				    out val, this, "Dest"))
				    Dest = val;
				// Each call handles a single attribute, so the method returns once the reader's
				// current attribute is matched.
				return;
			}
			
			// Get BlueprintValue attribute.
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
                // The attribute text is stored as is, without trimming or checks.
                BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			
		}
	}
}
