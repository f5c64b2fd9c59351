using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region StreamFilterPortRange

		/// <summary>
		/// Holds a port range for a stream filter as Max and Min strings, each checked as a
		/// positive integer when set and written to XML only when not null.
		/// </summary>
		public class StreamFilterPortRange : AutosarObject, IStreamFilterPortRange
		{
		#region Fields

		string _max;
		string _min;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the class <see cref="StreamFilterPortRange" />.
		/// </summary>
		public StreamFilterPortRange()
		    : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="StreamFilterPortRange" />.
		/// </summary>
		/// <param name="parent">The new parent.</param>
		public StreamFilterPortRange(IAutosarObjectBase parent)
		    : base(parent)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role if the object, e.g. the name of the property the object is stored in.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    //ignore deleted item
		    // Exit conditions
		    if (IsDeleted == true)
		        return;

		    // No children are visited because Max and Min are plain strings.
		    visitor.Visit(this, role);
		}

		#endregion

#region StreamFilterPortRangeTypeDescriptor

/// <summary>
/// Provider of meta-data for the <see cref="StreamFilterPortRange" /> class.
/// </summary>
static ITypeDescriptor _typeDescriptor;

/// <summary>
/// Gets the TypeDescriptor.
/// </summary>
/// <returns></returns>
public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			  // The descriptor is built lazily on first access; the null check is not guarded by a
			  // lock, so concurrent first calls may each build one.
			  if(_typeDescriptor == null)
			  {
				  _typeDescriptor = new TypeDescriptor(typeof(StreamFilterPortRange));

				  // Set XSD element name, qualified name and description.
				  _typeDescriptor.XsdName = "STREAM-FILTER-PORT-RANGE";
				  _typeDescriptor.QualifiedName = "StreamFilterPortRange";
				  _typeDescriptor.Description = "Configuration of filter rules for IP and TP. [LifeCycleStatus = CANDIDATE!!!]";

				  // Set base type descriptor
				  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

				  // Set meta-data
				  _typeDescriptor.LifeCycleStatus = @"candidate";

				  // Interfaces
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IStreamFilterPortRangeHelper.TypeDescriptor);
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				  // Properties
				  _typeDescriptor.PropertyDescriptors.Add(IStreamFilterPortRangeHelper.TypeDescriptor.PropertyDescriptors[@"Max"]);
				  // Property descriptors are taken from the interface helper, so the names here
				  // must match the switch cases in GetPropertyValue and SetPropertyValue.
				  _typeDescriptor.PropertyDescriptors.Add(IStreamFilterPortRangeHelper.TypeDescriptor.PropertyDescriptors[@"Min"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="T:torneTec.DomainClasses.ITypeDescriptor" /> of the class.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

#endregion

#region StreamFilterPortRange.GetPropertyValue()

/// <summary>
/// Returns the value of a property.
/// </summary>
/// <param name="propertyName">Name of the property.</param>
/// <param name="found">if set to <c>true</c> the property was found.</param>
/// <returns>Property value.</returns>
public override object GetPropertyValue(string propertyName, ref bool found) 
		{ 
			// The base class gets the first chance to resolve the name, so a property defined
			// there shadows one of the same name here.
			object temp = base.GetPropertyValue(propertyName, ref found);

			// Value found?
			if (found == true) 
				return temp;

			switch (propertyName) 
			{ 
				case @"Max":
					found = true;
					return Max; 
				case @"Min":
					found = true;
					return Min; 

				default:
					found = false;
					return null;
			} 
		} 

#endregion

#region StreamFilterPortRange.SetPropertyValue()

/// <summary>
/// Sets a property value.
/// </summary>
/// <param name="propertyName">Name of the property.</param>
/// <param name="value">The new property value.</param>
/// <returns></returns>
public override bool SetPropertyValue(string propertyName, object value) 
		{ 
		  if (base.SetPropertyValue(propertyName, value) == true)
			return true;

			// A value of the wrong type becomes null through the as cast, and the setter then runs
			// its check on null.
			switch (propertyName) 
			{ 
				case @"Max":
					Max = value as string;
					return true;

				case @"Min":
					Min = value as string;
					return true; 

	            default:
	                return false;
	        } 
	    }

#endregion

		/// <summary>
		/// Gets or sets the Max property value.
		/// </summary>
		/// <value>The Max property value.</value>
		public string Max
		{
		  get 
		  { 
			return _max; 
		  } 

		  set 
		  { 
			// consistancy check
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
			{ 
				// Pattern constraint violated! 
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"Max", value)); 
			}
		 
			// An invalid value is stored anyway; the check only reports a pattern violation
			// through the validator and never rejects the value.
			_max = value;
		  } 
		}

		/// <summary>
		/// Gets or sets the Min property value.
		/// </summary>
		/// <value>The Min property value.</value>
		public string Min
		{
		  get 
		  { 
			return _min; 
		  } 

		  set 
		  { 
			// consistancy check
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
			{ 
				// Pattern constraint violated! 
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"Min", value)); 
			}
		 
			// As with Max, a value that fails the positive integer check is still kept after the
			// message is submitted.
			_min = value;
		  } 
		}

	
#region Serialization / Deserialization

#region StreamFilterPortRange.WriteElementsAsXml()

/// <summary>
/// Writes elements of the current instance to Xml.
/// </summary> 
/// <param name="xmlWriter">The Xml writer.</param>
override public void WriteElementsAsXml(XmlWriter xmlWriter)
{
	base.WriteElementsAsXml(xmlWriter);
		
	// Null fields are skipped, so an unset value produces no element rather than an empty one.
	if(_max!= null)
	{
	   xmlWriter.WriteStartElement(@"MAX", XmlFormatHelpers.ArNamespaceUrl);
	   xmlWriter.WriteString(Max);
	   xmlWriter.WriteEndElement();
	}

	if(_min!= null)
	{
	   xmlWriter.WriteStartElement(@"MIN", XmlFormatHelpers.ArNamespaceUrl);
	   xmlWriter.WriteString(Min);
	   xmlWriter.WriteEndElement();
	}
}

#endregion

#region StreamFilterPortRange.ReadElementFromXml()

/// <summary>
/// Reads elements of the current instance from Xml.
/// </summary>
/// <param name="xmlReader">The Xml reader.</param>
override public void ReadElementsFromXml(XmlReader xmlReader)
{
	// Elements are matched in a fixed order, MAX before MIN; a MIN that comes before MAX in the
	// input is read, but a later MAX is then left unread.
	base.ReadElementsFromXml(xmlReader);

	// <MAX>
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAX") 
	{
		// An empty element such as <MAX/> has no text node, so the property keeps its previous
		// value.
		if (!xmlReader.IsEmptyElement)
		{
			xmlReader.Read();
			XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAX");
			this.Max = xmlReader.ReadContentAsString();
		}

		// This advances past the end tag, or past the empty element, onto the next sibling.
		xmlReader.Read();
	}

	// <MIN>
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MIN") 
	{
		if (!xmlReader.IsEmptyElement)
		{
			xmlReader.Read();
			XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MIN");
			this.Min = xmlReader.ReadContentAsString();
		}

		xmlReader.Read();
	}
}

#endregion

#endregion

		}

#endregion
}
