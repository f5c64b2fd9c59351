/*
 * Models one trace switch configuration: a reference to a DLT message object plus an optional
 * trace switch enum value. The reference object is created lazily on first access and is never
 * replaced, only edited in place. The optional enum is paired with a presence flag so that "unset"
 * differs from the enum's default value. The same two properties are reached three ways: typed
 * properties, name-based GetPropertyValue/SetPropertyValue that fall back to the base class first,
 * and XML read/write. The XML reader expects the elements in the order TRACE-MESSAGE-REF then
 * TRACE-SWITCH.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Diagnostics;
	using System.Xml;
	using System.ComponentModel;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class TraceSwitchConfiguration : AutosarObject, ITraceSwitchConfiguration
	{
		#region Member variables
		private IDltMessageObjectRef _traceMessageRef;
		/// <summary>
		/// Holds a meaningful value only while _hasTraceSwitch is true.
		/// </summary>
		private TraceSwitchEnum _traceSwitch;
		/// <summary>
		/// Presence flag for _traceSwitch, because an enum field cannot itself express "not
		/// assigned".
		/// </summary>
		private bool _hasTraceSwitch;
		#endregion

		#region Constructors

		public TraceSwitchConfiguration()
			: base()
		{
		}

		public TraceSwitchConfiguration(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Implementation of ITraceSwitchConfiguration

		/// <summary>
		/// Builds the reference on first read with this object as parent, so callers always get an
		/// instance to fill in instead of assigning one.
		/// </summary>
		public IDltMessageObjectRef TraceMessageRef { get { if (this._traceMessageRef == null) this._traceMessageRef = new DltMessageObjectRef(this); return this._traceMessageRef; } }

		public TraceSwitchEnum TraceSwitch
		{
			get
			{
				// Reading before any assignment, or after HasTraceSwitch was set to false, throws
				// instead of returning a default.
				if (!HasTraceSwitch) 
					throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'TraceSwitchConfiguration.TraceSwitch' failed. A value must be assigned first.");
				return _traceSwitch; 
			}
			set
			{
				_traceSwitch = value;
				// Any assignment, including the enum's default value, marks the property as
				// present.
				HasTraceSwitch = true;
			}
		}

		/// <summary>
				/// Check whether optional property 'TraceSwitchConfiguration.TraceSwitch' has been set
		/// </summary>
		public bool HasTraceSwitch
		{
			get { return _hasTraceSwitch; }
			set
			{
				// Setting false only hides the stored value; it is not reset, and the getter
				// throws again until a new value is assigned.
				_hasTraceSwitch = value;
			}
		}
		#endregion


		#region Implementation of IXxxRealis

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and their children are skipped entirely.
			if (this.IsDeleted) return; // No visit for deleted elements

			visitor.Visit(this, role);
			// The depth counter rises before children are visited and falls afterwards. For
			// example, with CurrentLevel 0 and MaxLevel 0 the counter becomes 1, so the reference
			// is not visited; with MaxLevel 1 it is.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.TraceMessageRef!=null)
					this.TraceMessageRef.AcceptVisitor(visitor, "TraceMessageRef");
			}
			 visitor.CurrentLevel--;
		}

		#endregion

		#region Read-only properties for meta data access

		static private ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once, on first access, and cached in a static field shared by every
				// instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TraceSwitchConfiguration));
					_typeDescriptor.XsdName = @"TRACE-SWITCH-CONFIGURATION";
					_typeDescriptor.QualifiedName = @"TraceSwitchConfiguration";
					_typeDescriptor.Description = @"This class maps a DltMessage to a trace switch type. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"draft";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceSwitchConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface helper's
					// descriptor.
					_typeDescriptor.PropertyDescriptors.Add(ITraceSwitchConfigurationHelper.TypeDescriptor.PropertyDescriptors[@"TraceMessageRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITraceSwitchConfigurationHelper.TypeDescriptor.PropertyDescriptors[@"TraceSwitch"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TraceSwitchConfiguration.TypeDescriptor;
		}

		#endregion

		#region Interface IAutosarObject

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// check properties of base class
			object value = base.GetPropertyValue(propertyName, ref found);
			// Names the base class recognises take precedence and are never looked up here.
			if (found)
				return value;

			// check properties of this class
			if (propertyName == @"TraceMessageRef")
			{
				found = true;
				return this.TraceMessageRef;
			}
			else if (propertyName == @"TraceSwitch")
			{
				found = true;
				// Returns a boxed nullable so an unset switch reads as null instead of throwing.
				return this.HasTraceSwitch ? this.TraceSwitch : (TraceSwitchEnum?)null;
			}

			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// call base class
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "TraceMessageRef")
			{
				// The reference object cannot be swapped through this path; change its contents
				// through TraceMessageRef instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TraceSwitchConfiguration.TraceMessageRef' is readonly.");
			}
			else if (propertyName == "TraceSwitch")
			{
				// A null value clears the presence flag, which is how the optional property is
				// unset by name.
				if (value == null)
				{
					this.HasTraceSwitch = false;
					return true;
				}
				// A direct cast, so a value of any other type throws.
				this.TraceSwitch = (TraceSwitchEnum)value;
				return true;
			}
			else
				return false;
		}

		#endregion

		#region Implementation of XML format

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base class at first
			base.WriteElementsAsXml(xmlWriter);

			// The element is written only when the reference has a non-empty target path, so an
			// untouched lazily created reference produces no output.
			if(this.TraceMessageRef != null
					&& !string.IsNullOrEmpty(((IAutosarObjectRef)this.TraceMessageRef).TargetPath))
			{
				xmlWriter.WriteStartElement(@"TRACE-MESSAGE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.TraceMessageRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if(this.HasTraceSwitch)
			{
				xmlWriter.WriteStartElement(@"TRACE-SWITCH", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens in the XML text; a member named A_B
				// is written as A-B. The reader reverses this.
				xmlWriter.WriteString((this.TraceSwitch.ToString()).Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Base class at first
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TRACE-MESSAGE-REF")
			{
				((IXmlFormat)this.TraceMessageRef).ReadFromXml(xmlReader);
				// Advances the reader so that the next check sees the node after the reference.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TRACE-SWITCH")
			{
				// An empty TRACE-SWITCH element leaves the property unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TRACE-SWITCH");
		
					TraceSwitchEnum newValue;
					// If the text does not parse to a member, the property keeps its previous
					// state.
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out newValue, this, "TraceSwitch"))
					{
						this.TraceSwitch = newValue;
					}
				}
				// Moves past the end tag, or past the element itself when it was empty.
				xmlReader.Read();
			}
		}
		#endregion

	}
}
