/*
 * Holds one data dump entry in a LIN schedule or configuration table. It has optional
 * documentation, a delay whose presence is tracked by a separate flag, a position string, two
 * references created on first access, and a list of byte value strings. Documentation is the only
 * child that is searched by short name and deleted; it is visited along with the two references.
 * Reflective access maps each property name to these members. XML writing and reading handle
 * INTRODUCTION, DELAY, POSITION-IN-TABLE, the two reference elements and BYTE-VALUES in that fixed
 * order after the base type's elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DataDumpEntry : AutosarObject, IScheduleTableEntry, ILinConfigurationEntry, IDataDumpEntry, ILinScheduleTable_TableEntry
	{

#region State

		#region Properties

		private IDocumentationBlock _introduction;
		/// <summary>
		/// A double cannot be null, so _delay means something only while _hasDelay is true.
		/// </summary>
		private double _delay;
		private bool _hasDelay;
		private string _positionInTable;
		private ILinSlaveObjectRef _assignedControllerRef;
		private ILinSlaveConfigIdentObjectRef _assignedLinSlaveConfigRef;
		/// <summary>
		/// Created on first read of ByteValues; SetPropertyValue and XML reading fill this same
		/// list instance.
		/// </summary>
		private IList<String> _byteValues;
		#endregion

#endregion

#region Construction and Destruction

		public DataDumpEntry() : base()
		{
		}

		public DataDumpEntry( IAutosarObjectBase parent ) : base( parent )
		{
		}

#endregion

#region Properties

		#region Introduction Property
		public IDocumentationBlock Introduction
		{
			get { return _introduction; }
			set
			{
				_introduction = value;
				if ( value != null )
				{
					value.ParentElement = this;

				}
			}
		} // End of Introduction Property 
		#endregion

		#region Delay Property
		public double Delay
		{
			get
			{
				// Reading an unset delay throws rather than returning 0, so callers check HasDelay
				// first. Setting Delay raises the flag. Clearing HasDelay leaves the old _delay in
				// place, but hidden.
				if ( ! HasDelay )
				{
					throw new AutosarPropertyValueNotSetException( "Getter for optional property 'DataDumpEntry.Delay' failed. A value must be assigned first." );
				}
				return _delay;
			}
			set
			{
				_delay = value;
				HasDelay = true;
			}
		} // End of Delay Property 

		public bool HasDelay
		{
			get { return _hasDelay; }
			set { _hasDelay = value; }
		}
		#endregion

		#region PositionInTable Property
		public string PositionInTable
		{
			get { return _positionInTable; }
			set
			{
				// Same rule as other facet-checked strings: a failure is reported to the validator
				// and the value is still stored.
				if ( ! DomainClassHelpers.CheckIntegerFacets( value ) )
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + ".../", "PositionInTable" , value, null ) );
				}

				_positionInTable = value;
			}
		} // End of PositionInTable Property 
		#endregion

		#region AssignedControllerRef Property
		public ILinSlaveObjectRef AssignedControllerRef
		{
			get
			{
				// The reference is created on first access with this entry as owner and has no
				// setter, so the property never returns null. The null checks in the visitor and
				// the XML writer therefore always pass, and those calls create the reference if it
				// did not exist yet.
				if ( _assignedControllerRef == null )
				{
					_assignedControllerRef = new LinSlaveObjectRef( this );
				}
				return _assignedControllerRef;
			}
		} // End of AssignedControllerRef Property 
		#endregion

		#region AssignedLinSlaveConfigRef Property
		public ILinSlaveConfigIdentObjectRef AssignedLinSlaveConfigRef
		{
			get
			{
				if ( _assignedLinSlaveConfigRef == null )
				{
					_assignedLinSlaveConfigRef = new LinSlaveConfigIdentObjectRef( this );
				}
				return _assignedLinSlaveConfigRef;
			}
		} // End of AssignedLinSlaveConfigRef Property 
		#endregion

		#region ByteValues Property
		public IList<String> ByteValues
		{
			get
			{
				if ( _byteValues == null )
				{
					_byteValues = new List<String>();
				}
				return _byteValues;
			}
		} // End of ByteValues Property 

		#endregion
#endregion

#region IAutosarObject Members

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only Introduction is searched. The references and byte values are not looked up
				// by short name, and a missing Introduction yields null.
				if ( Introduction != null )
				{
					return Introduction[ shortName ];
				}

				return null;
			}
		}

#endregion

#region DataDumpEntry Members

		public IDocumentationBlock CreateIntroduction()
		{
			Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return Introduction;
		}

#endregion

#region IAutosarObjectBase Members

		public override void AcceptVisitor( IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// The visitor sees this entry, then Introduction, then the two references; the byte
			// value strings are not visited.
			visitor.Visit<DataDumpEntry>( this, role );
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && ( Introduction != null) )
			{
				Introduction.AcceptVisitor( visitor, "Introduction" );
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && ( AssignedControllerRef != null) )
			{
				AssignedControllerRef.AcceptVisitor( visitor, "AssignedControllerRef" );
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && ( AssignedLinSlaveConfigRef != null) )
			{
				AssignedLinSlaveConfigRef.AcceptVisitor( visitor, "AssignedLinSlaveConfigRef" );
			}
			visitor.CurrentLevel--;
		}

#endregion

#region Type Descriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The property descriptors come from three helpers: the schedule table entry
					// for Introduction, Delay and PositionInTable; the LIN configuration entry for
					// the two references; and the data dump entry for ByteValues.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( DataDumpEntry ) );

					_typeDescriptor.XsdName = "DATA-DUMP-ENTRY";

					_typeDescriptor.QualifiedName = "DataDumpEntry";
					_typeDescriptor.Description = @"This service is reserved for initial configuration of a slave node by the slave node supplier and the format of this message is supplier specific.";

					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDataDumpEntryHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ILinConfigurationEntryHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IScheduleTableEntryHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

					_typeDescriptor.PropertyDescriptors.Add( IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"] );
					_typeDescriptor.PropertyDescriptors.Add( IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"] );
					_typeDescriptor.PropertyDescriptors.Add( IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"] );
					_typeDescriptor.PropertyDescriptors.Add( ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedControllerRef"] );
					_typeDescriptor.PropertyDescriptors.Add( ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedLinSlaveConfigRef"] );
					_typeDescriptor.PropertyDescriptors.Add( IDataDumpEntryHelper.TypeDescriptor.PropertyDescriptors["ByteValues"] );
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			object returnObject = base.GetPropertyValue( propertyName, ref found );
			if ( found )
			{
				return returnObject;
			}

			if (  propertyName == "Introduction" )
			{
				found = true;
				return Introduction;

			}
			if (  propertyName == "Delay" )
			{
				found = true;
				// An unset delay comes back as null instead of triggering the getter's exception,
				// so reflective callers see absence as null. A set delay comes back as a boxed
				// double.
				if ( HasDelay )
				{
					return Delay;
				}
				return null;

			}
			if (  propertyName == "PositionInTable" )
			{
				found = true;
				return PositionInTable;

			}
			if (  propertyName == "AssignedControllerRef" )
			{
				found = true;
				return AssignedControllerRef;

			}
			if (  propertyName == "AssignedLinSlaveConfigRef" )
			{
				found = true;
				return AssignedLinSlaveConfigRef;

			}

			if ( propertyName == "ByteValues" )
			{
				found = true;
				return ByteValues;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue( string propertyName, object value )
		{
			if ( base.SetPropertyValue( propertyName, value ) )
			{
				return true;
			}

			if ( propertyName == "Introduction")
			{
				Introduction = value as IDocumentationBlock;
				return true;
			}
			if ( propertyName == "Delay")
			{
				// Null only clears the flag. A non-null value is unboxed with (double), so a boxed
				// int or a string throws InvalidCastException rather than being converted.
				if ( value == null )
				{
					HasDelay = false;
					return true;
				}
				else
				{
					Delay = (double)value;
					return true;
				}
			}
			if ( propertyName == "PositionInTable")
			{
				PositionInTable = value as string;
				return true;
			}
			if ( propertyName == "AssignedControllerRef")
			{
				// The references cannot be replaced through this path; their targets are changed
				// on the reference objects themselves.
				throw new AutosarArgumentOutOfRangeException( "Object reference property 'DataDumpEntry.AssignedControllerRef' is readonly." );
			}
			if ( propertyName == "AssignedLinSlaveConfigRef")
			{
				throw new AutosarArgumentOutOfRangeException( "Object reference property 'DataDumpEntry.AssignedLinSlaveConfigRef' is readonly." );
			}

			if ( propertyName == "ByteValues" )
			{
				// The existing list is cleared and refilled in place. If value is not an
				// IEnumerable<String>, "as" gives null and the foreach throws after the list has
				// already been emptied.
				ByteValues.Clear();
				foreach ( String val in ( value as IEnumerable<String> ) )
				{
					ByteValues.Add( val );
				}
				return true;
			}

			return false;
		}
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
	   {
		  if ( objectToBeDeleted != null )
		  {
			  objectToBeDeleted.DeleteChild( null );
			  objectToBeDeleted.IsDeleted = true;
		  }

			// Introduction is the only deletable child; with a null argument it is cleared and the
			// method returns. Any other object, such as a reference, reaches the throw after
			// having been flagged deleted.
			if (( objectToBeDeleted == null) || ( Introduction == objectToBeDeleted ) )
			{
				Introduction = null;
				return;
			}
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}

#endregion

#region IXmlFormat Members

		public override void WriteElementsAsXml( XmlWriter xmlWriter )
		{
			base.WriteElementsAsXml( xmlWriter );
			{
				if ( Introduction != null )
				{
					xmlWriter.WriteStartElement( "INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl );
					Introduction.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				if ( HasDelay )
				{
					xmlWriter.WriteStartElement( "DELAY", XmlFormatHelpers.ArNamespaceUrl );
					// The delay is written only while flagged, formatted through Float64ToString.
					xmlWriter.WriteString( DomainClassHelpers.Float64ToString( Delay ) );
					xmlWriter.WriteEndElement();
				}
				if ( _positionInTable != null )
				{
					xmlWriter.WriteStartElement( "POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl );
					xmlWriter.WriteString( PositionInTable );
					xmlWriter.WriteEndElement();
				}
				if (AssignedControllerRef != null)
				{
					// The references always exist, so an element is written only when a reference
					// has a non-empty target path; an unset reference produces no element at all.
					if ( !string.IsNullOrEmpty( AssignedControllerRef.TargetPath ) )
					{
						xmlWriter.WriteStartElement( "ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl );
						AssignedControllerRef.WriteAsXml( xmlWriter );
						xmlWriter.WriteEndElement();
					}
				}
				if (AssignedLinSlaveConfigRef != null)
				{
					if ( !string.IsNullOrEmpty( AssignedLinSlaveConfigRef.TargetPath ) )
					{
						xmlWriter.WriteStartElement( "ASSIGNED-LIN-SLAVE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl );
						AssignedLinSlaveConfigRef.WriteAsXml( xmlWriter );
						xmlWriter.WriteEndElement();
					}
				}
				// Nothing is written for an empty list. Otherwise one BYTE-VALUES wrapper holds a
				// BYTE-VALUE child per string in list order; a two-item list gives two children,
				// and empty strings become empty elements.
				if (ByteValues.Count > 0)
				{
					xmlWriter.WriteStartElement( "BYTE-VALUES", XmlFormatHelpers.ArNamespaceUrl );
					foreach (string itemByteValue in ByteValues)
					{
						xmlWriter.WriteStartElement( "BYTE-VALUE", XmlFormatHelpers.ArNamespaceUrl );
						xmlWriter.WriteString( itemByteValue );
						xmlWriter.WriteEndElement();
					}
					xmlWriter.WriteEndElement();
				}
			}
		}

		public override void ReadElementsFromXml( XmlReader xmlReader )
		{
			base.ReadElementsFromXml( xmlReader );
			// Each optional element is consumed only when it is next in the fixed order used by
			// the writer.
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "INTRODUCTION") )
			{
				Introduction = CreateIntroduction();
				Introduction.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "DELAY") )
			{
				if ( !  xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "DELAY" );
					// Non-numeric text makes ReadContentAsDouble throw. An empty DELAY element
					// leaves both the value and HasDelay as they were.
					Delay = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "POSITION-IN-TABLE") )
			{
				if ( !  xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "POSITION-IN-TABLE" );
					PositionInTable = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF") )
			{
				// The reference object is obtained through the property, creating it if needed,
				// and then reads its own element; no replacement object is made.
				AssignedControllerRef.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ASSIGNED-LIN-SLAVE-CONFIG-REF") )
			{
				AssignedLinSlaveConfigRef.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			// Items are appended without clearing first, so reading into an entry that already has
			// byte values adds to them.
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "BYTE-VALUES") )
			{
				if ( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while(true)
					{
					// The loop appends each BYTE-VALUE and stops at the closing BYTE-VALUES tag;
					// any other node is passed to HandleUnexpectedXmlNode.
					if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "BYTE-VALUE") )
					{
						// An empty BYTE-VALUE element has no content, so it adds an empty value.
						string itemByteValue = String.Empty;
						if (!xmlReader.IsEmptyElement)
						{
							xmlReader.Read();
							itemByteValue = xmlReader.ReadContentAsString();
						}
						ByteValues.Add(itemByteValue);
						// Moves past the BYTE-VALUE end tag, or the empty element, to the next item.
						xmlReader.Read();
					}
					else if ( xmlReader.NodeType == XmlNodeType.EndElement && !( xmlReader.LocalName != "BYTE-VALUES" ) )
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "BYTE-VALUES" );
					}
					}
				}
				// Steps past the closing BYTE-VALUES tag, or past the element itself when it is
				// empty.
				xmlReader.Read();
			}
		}
#endregion

	}
}
