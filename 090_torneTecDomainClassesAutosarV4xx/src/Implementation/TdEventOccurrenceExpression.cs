/*
 * Holds an AUTOSAR timing-event filter made of three child lists (arguments, modes, variables) and
 * one optional formula. The node exposes these through typed properties, string-keyed property
 * access, a short-name indexer, a visitor walk, deletion, and XML writing and reading. The
 * visitor, property, delete and XML paths all handle the members in the same order: Arguments,
 * Formula, Modes, Variables. The writer emits the members in that order, and the reader only
 * accepts them in that order, each one optional. One static type descriptor is built on first use
 * and is returned by every instance's GetTypeDescriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The three collections are created on demand and owned by this node. The formula is a single
    /// child that stays null until something assigns it.
    /// </summary>
    public class TdEventOccurrenceExpression : AutosarObject, ITdEventOccurrenceExpression
    {
        // realized properties
        private IAutosarOperationArgumentInstanceCollection _arguments ;
        /// <summary>
        /// This stays null until the Formula setter, CreateFormula or SetPropertyValue assigns it.
        /// While it is null, no FORMULA element is written and the visitor skips it.
        /// </summary>
        private ITdEventOccurrenceExpressionFormula _formula ;
        private ITimingModeInstanceCollection _modes ;
        private IAutosarVariableInstanceCollection _variables ;
        /// <summary>
        /// This descriptor is shared by all instances. The TypeDescriptor getter fills it once and
        /// then reuses it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public TdEventOccurrenceExpression()
        {
        }

        public TdEventOccurrenceExpression(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets the Arguments.
        /// </summary>
        public IAutosarOperationArgumentInstanceCollection Arguments
        {
            get
            {
                // Any read of the property creates an empty collection owned by this node,
                // including the Count checks in AcceptVisitor and WriteElementsAsXml, so Arguments
                // never returns null.
                if (_arguments == null)
                {
                    _arguments = new AutosarOperationArgumentInstanceCollection(this);
                }
                return _arguments;
            }
        }

        /// <summary>
        /// Gets and sets the Formula.
        /// </summary>
        public ITdEventOccurrenceExpressionFormula Formula
        {
            get
            {
                return this._formula;
            }
            set
            { 
                // Setting null only clears the field. A formula that was replaced keeps its old
                // ParentElement, because only a new non-null value is re-parented to this node.
                this._formula = value;
                if( value != null )
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the Modes.
        /// </summary>
        public ITimingModeInstanceCollection Modes
        {
            get
            {
                if (_modes == null)
                {
                    // The collection is created on first read, the same way as Arguments, so Modes
                    // never returns null.
                    _modes = new TimingModeInstanceCollection(this);
                }
                return _modes;
            }
        }

        /// <summary>
        /// Gets the Variables.
        /// </summary>
        public IAutosarVariableInstanceCollection Variables
        {
            get
            {
                if (_variables == null)
                {
                    // The collection is created on first read, the same way as Arguments, so
                    // Variables never returns null.
                    _variables = new AutosarVariableInstanceCollection(this);
                }
                return _variables;
            }
        }

        /// <summary>
        /// The lookup searches Arguments, then Modes, then Variables, and the first non-null hit
        /// wins. If a short name exists in both Arguments and Modes, the argument is returned. The
        /// formula is never searched, and null means no list holds the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            {
                IAutosarReferrableObject childElement = Arguments[ shortName ];
                if( childElement != null )
                    return childElement;
                childElement = Modes[ shortName ];
                if( childElement != null )
                    return childElement;
                childElement = Variables[ shortName ];
                if( childElement != null )
                    return childElement;
                return null;
            }
        }

		/// <summary>
		/// Any existing formula is replaced. Because the assignment goes through the Formula
		/// setter, the new object's ParentElement is set to this node before it is returned.
		/// </summary>
		public ITdEventOccurrenceExpressionFormula CreateFormula()
		{
			this.Formula = V4xxMain.Factory.CreateTdEventOccurrenceExpressionFormula();
			return this.Formula;
		}

        /// <summary>
        /// Calls the Visit() method of the passed visitor, then, if within the maximum
        /// depth level of the visitor, lets the non-empty children of this object
        /// accept the visitor with their corresponding roles.
        /// </summary>
        /// <param name="visitor"></param>
        public override void AcceptVisitor( IVisitor visitor, string role = null )
        {
            // A node marked deleted is not visited, and neither are its children.
            if( this.IsDeleted )
                return;

            visitor.Visit( this, role );

            // The level is raised before the children are visited so they are checked one level
            // deeper. For example, if CurrentLevel is 0 on entry and MaxLevel is 0, the level
            // becomes 1 and only this node is visited. With MaxLevel 1, the non-empty children are
            // visited too.
            visitor.CurrentLevel++;
            if( visitor.CurrentLevel <= visitor.MaxLevel && this.Arguments.Count > 0 )
            {
                this.Arguments.AcceptVisitor( visitor, "Arguments" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && this.Formula != null )
            {
                this.Formula.AcceptVisitor( visitor, "Formula" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && this.Modes.Count > 0 )
            {
                this.Modes.AcceptVisitor( visitor, "Modes" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && this.Variables.Count > 0 )
            {
                this.Variables.AcceptVisitor( visitor, "Variables" );
            }
            // Restoring the level lets the caller's next sibling be checked at the same depth as
            // this node.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The descriptor is built once and links to AutosarObject's descriptor as its base. It
        /// reuses the four property descriptors from the interface helper's descriptor, looked up
        /// by name in member order.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventOccurrenceExpression ));
                    _typeDescriptor.XsdName = "TD-EVENT-OCCURRENCE-EXPRESSION";
                    _typeDescriptor.QualifiedName = "TDEventOccurrenceExpression";
                    _typeDescriptor.Description = "This is used to specify a filter on the occurrences of [ARMetaClass{TimingDescriptionEvent}]s by means of a TDEventOccurrenceExpressionFormula. Filter criteria can be [ARMetaClassRole{variable}{TDEventOccurrenceExpression}] and [ARMetaClassRole{argument}{TDEventOccurrenceExpression}] values, i.e. the timing event only occurs for specific values, as well as the temporal characteristics of the occurrences of arbitrary timing events.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITdEventOccurrenceExpressionHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.PropertyDescriptors.Add( ITdEventOccurrenceExpressionHelper.TypeDescriptor.PropertyDescriptors["Arguments"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITdEventOccurrenceExpressionHelper.TypeDescriptor.PropertyDescriptors["Formula"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITdEventOccurrenceExpressionHelper.TypeDescriptor.PropertyDescriptors["Modes"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITdEventOccurrenceExpressionHelper.TypeDescriptor.PropertyDescriptors["Variables"] );
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this object instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The static descriptor is returned, so every instance shares one object.
            return TdEventOccurrenceExpression.TypeDescriptor;
        }


        /// <summary>
        /// Gets property value of given propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>The value of the property or null if propertyName is invalid.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name hides the ones
            // here.
            object result = base.GetPropertyValue( propertyName, ref found);
            if( found )
                return result;

            // Names are matched case-sensitively. Formula may return null with found set to true,
            // which tells an unset formula apart from an unknown name (found false).
            if( propertyName == "Arguments" )
            {
                found = true;
                return this.Arguments;
            }
            if( propertyName == "Formula" )
            {
                found = true;
                return this.Formula;
            }
            if( propertyName == "Modes" )
            {
                found = true;
                return this.Modes;
            }
            if( propertyName == "Variables" )
            {
                found = true;
                return this.Variables;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property given by propertyName to the passed value.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the base class or a single-valued property took the value, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in the getter, base properties are tried before the ones declared here.
            if( base.SetPropertyValue( propertyName, value ) )
                return true;

            // A list property is replaced as a whole: it is cleared, then refilled in order. The
            // value must be an IEnumerable of that element type. Otherwise the cast yields null
            // and the foreach throws, after the list has already been emptied.
            if( propertyName == "Arguments" )
            {
                this.Arguments.Clear();
                foreach( IAutosarOperationArgumentInstance item in value as IEnumerable<IAutosarOperationArgumentInstance> )
                {
                    this.Arguments.Add( item );
                }
                return true;
            }
            if( propertyName == "Formula" )
            {
                // A value of the wrong type becomes null and clears the formula. The assignment
                // goes through the setter, so a valid formula is re-parented to this node.
                this.Formula = value as ITdEventOccurrenceExpressionFormula;
                return true;
            }
            if( propertyName == "Modes" )
            {
                this.Modes.Clear();
                foreach( ITimingModeInstance item in value as IEnumerable<ITimingModeInstance> )
                {
                    this.Modes.Add( item );
                }
                return true;
            }
            if( propertyName == "Variables" )
            {
                this.Variables.Clear();
                foreach( IAutosarVariableInstance item in value as IEnumerable<IAutosarVariableInstance> )
                {
                    this.Variables.Add( item );
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
            // Before the owning member is searched, a non-null target first has all of its own
            // children deleted and is then flagged deleted. A null argument skips this step and
            // falls through every branch below, clearing each member in turn.
            if( objectToBeDeleted != null )
            {
                objectToBeDeleted.DeleteChild( null );
                objectToBeDeleted.IsDeleted = true;
            }
            // The cast gives null for an object of another type, so only the member that can hold
            // that type matches. The first matching member removes the object and returns.
            if( objectToBeDeleted == null || this.Arguments.Contains(objectToBeDeleted as IAutosarOperationArgumentInstance) )
            {
                this.Arguments.DeleteChild( objectToBeDeleted );
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || this.Formula == objectToBeDeleted )
            {
                // The formula is cleared through the setter. The formula object was already
                // flagged deleted above when it was the target.
                this.Formula = null;
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || this.Modes.Contains(objectToBeDeleted as ITimingModeInstance) )
            {
                this.Modes.DeleteChild( objectToBeDeleted );
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || this.Variables.Contains(objectToBeDeleted as IAutosarVariableInstance) )
            {
                this.Variables.DeleteChild( objectToBeDeleted );
                return;
            }
            // This is reached only by a non-null object that no member holds. By then that object
            // has already been flagged deleted and its children cleared.
            throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
        }

        /// <summary>
        /// Writes the child elements of the current instance as XML.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base content is written first, then the children in fixed order. Empty lists and
            // a null formula produce no element at all, so the reader sees them as absent.
            base.WriteElementsAsXml(xmlWriter);
            if( this.Arguments.Count > 0 )
			{
				xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete class, so an item of another
                // implementation would throw InvalidCastException. Each item gets its own wrapper
                // element and writes its content inside it.
                foreach( AutosarOperationArgumentInstance item in this.Arguments )
                {
				    xmlWriter.WriteStartElement("AUTOSAR-OPERATION-ARGUMENT-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
                }
				xmlWriter.WriteEndElement();
            }
            if( this.Formula != null )
            {
				xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.Formula).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if( this.Modes.Count > 0 )
			{
				xmlWriter.WriteStartElement("MODES", XmlFormatHelpers.ArNamespaceUrl);
                foreach( TimingModeInstance item in this.Modes )
                {
				    xmlWriter.WriteStartElement("TIMING-MODE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
                }
				xmlWriter.WriteEndElement();
            }
            if( this.Variables.Count > 0 )
			{
				xmlWriter.WriteStartElement("VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
                foreach( AutosarVariableInstance item in this.Variables )
                {
				    xmlWriter.WriteStartElement("AUTOSAR-VARIABLE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
                }
				xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child element of the current instance from XML.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block is read only if the reader currently sits on that start tag, and in
            // member order. An element that appears out of that order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTS")
		    {
			    // A self-closing list element has no end tag, so the loop is skipped. In both
			    // cases the Read after the block moves past the list element.
			    if (!xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				
				    while (true)
				    {
					    // A new item is appended and reads its own content. The following Read
					    // advances from wherever that item's ReadFromXml left the reader.
					    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-OPERATION-ARGUMENT-INSTANCE")
					    {
						    ((IXmlFormat) this.Arguments.AddNew(null)).ReadFromXml(xmlReader);
						
						    xmlReader.Read();
					    }
					    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ARGUMENTS")
					    {
						    break;
					    }
					    else
						    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARGUMENTS");
				    }
			    }
			    xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
		    {
                // A fresh formula parented to this node replaces any existing one and then reads
                // the FORMULA content itself.
                this.Formula = this.CreateFormula();
			    ((IXmlFormat) this.Formula).ReadFromXml(xmlReader);
			    xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODES")
		    {
			    if (!xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				
				    while (true)
				    {
					    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-MODE-INSTANCE")
					    {
						    ((IXmlFormat) this.Modes.AddNew(null)).ReadFromXml(xmlReader);
						
						    xmlReader.Read();
					    }
					    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODES")
					    {
						    break;
					    }
					    else
						    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODES");
				    }
			    }
			    xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLES")
		    {
			    if (!xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				
				    while (true)
				    {
					    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-VARIABLE-INSTANCE")
					    {
						    ((IXmlFormat) this.Variables.AddNew(null)).ReadFromXml(xmlReader);
						
						    xmlReader.Read();
					    }
					    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VARIABLES")
					    {
						    break;
					    }
					    else
						    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VARIABLES");
				    }
			    }
			    xmlReader.Read();
		    }
        }
    }
}
