/*
 * Wraps a single date string as a model element so it can stand where only objects are allowed.
 * The Value setter checks the string against the date facets and reports a failure to the
 * validator, but stores the value either way. The XML methods write and read that value as the
 * element's text content.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml;
	using System.ComponentModel;
	using System.Xml.XPath;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This class wraps a value of simple type Date as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
	/// </summary>
	/// <remarks>
	/// Tags: atp.recommendedPackage=DateObjects
	/// </remarks>
	public class DateObject : AutosarObject, IDateObject
	{
		#region Fields

		/// <summary>
		/// Holds the text exactly as assigned or read, valid or not; null until set.
		/// </summary>
		private	  string  _value;
		
		
		#endregion

		#region Constructors

		public DateObject()
			: base()
		{
		}
		
		public DateObject(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		#endregion

		#region Scalar properties
		
		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				// A failed check only produces a validator message; the assignment below still
				// runs, so an invalid date is kept and later written back out.
				if (!DomainClassHelpers.CheckDateFacets(value))
				{
                    // The message path is the element path of the nearest referrable ancestor plus
                    // "/.../". Without a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
				}
								_value = value;
			}
		}
		
		#endregion
		
		#region Collection Properties		
		#endregion
		
		#region Creators

		
		#endregion
		
		#region IAutosarObject Members
		
		/// <summary>
		/// Has no child elements, so it neither changes CurrentLevel nor visits anything below
		/// itself.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
		}
		
		#endregion
		
		#region IHasTypeDescriptor Members

        private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DateObject));
				    _typeDescriptor.XsdName = "DateObject";
				    _typeDescriptor.QualifiedName = "Date";
				    _typeDescriptor.Description = "This class wraps a value of simple type Date as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
				    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				    _typeDescriptor.LifeCycleStatus = "valid";
            
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IDateObjectHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
				
                    _typeDescriptor.PropertyDescriptors.Add(IDateObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DateObject.TypeDescriptor;
		}

		#endregion
						
		#region IAutosarObject Members

		/// <summary>
		/// Base names are resolved first. Only Value is added here, and any other name reports
		/// found as false with null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			switch (propertyName)
			{
				case "Value": { found = true; return this.Value; }
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "Value":
				{
                    // A non-string value becomes null through the cast and still passes through
                    // the setter's date check.
                    this.Value = value as string;
                    break;
				}
				default:
				{
					return false;
				}
			}
					return true;
		}
							
		#endregion
		
		#region IXmlWritable Members

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The value is written as text inside the element the caller started, after any base
			// content.
			xmlWriter.WriteString(this.Value);
		}

		/// <summary>
		/// Takes the value only when the reader is on a text node, so an element with no text
		/// content leaves Value unchanged.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Read elements of base classes
			base.ReadElementsFromXml(xmlReader);
			
			// and read our elements
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				this.Value = xmlReader.ReadContentAsString();
			}
		}
		
		#endregion
	}
}
