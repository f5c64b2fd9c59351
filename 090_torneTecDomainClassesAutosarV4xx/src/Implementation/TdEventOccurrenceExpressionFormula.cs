/*
 * Models a formula whose content is one ordered list mixing four kinds of object references with
 * plain text pieces. In XML this list appears as reference elements interleaved with text. The
 * writer walks the list once and turns each item into a reference element or escaped text. The
 * reader rebuilds the list in document order. Deletion, visiting and property access treat
 * MixedContentItems as the only child.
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

    public class TdEventOccurrenceExpressionFormula : AutosarObject, ITdEventOccurrenceExpressionFormula
    {
        // realized properties
        private ITdEventOccurrenceExpressionFormula_MixedContentItemsCollection _mixedContentItems ;
        /// <summary>
        /// This descriptor is shared by all instances and built on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public TdEventOccurrenceExpressionFormula()
        {
        }

        public TdEventOccurrenceExpressionFormula(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets the MixedContentItems.
        /// </summary>
        public ITdEventOccurrenceExpressionFormula_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                if (_mixedContentItems == null)
                {
                    // The list is created on first read, so MixedContentItems never returns null,
                    // including during the Count checks in the visitor and writer.
                    _mixedContentItems = new TdEventOccurrenceExpressionFormula_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }

        /// <summary>
        /// Calls the Visit() method of the passed visitor, then, if within the maximum
        /// depth level of the visitor, lets the non-empty children of this object
        /// accept the visitor with their corresponding roles.
        /// </summary>
        /// <param name="visitor"></param>
        public override void AcceptVisitor( IVisitor visitor, string role = null )
        {
            // A node marked deleted is skipped together with its items.
            if( this.IsDeleted )
                return;

            visitor.Visit( this, role );

            visitor.CurrentLevel++;
            // The depth rule matches the expression class: items are visited only if the raised
            // level is within MaxLevel.
            if( visitor.CurrentLevel <= visitor.MaxLevel && this.MixedContentItems.Count > 0 )
            {
                this.MixedContentItems.AcceptVisitor( visitor, "MixedContentItems" );
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if( _typeDescriptor == null )
                {
                    // Besides this class's own interface, the descriptor also lists the formula
                    // expression and AutosarObject interfaces. It carries one property descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventOccurrenceExpressionFormula ));
                    _typeDescriptor.XsdName = "TD-EVENT-OCCURRENCE-EXPRESSION-FORMULA";
                    _typeDescriptor.QualifiedName = "TDEventOccurrenceExpressionFormula";
                    _typeDescriptor.Description = "This is an extension of the FormulaExpression for the AUTOSAR Timing Extensions. A TDEventOccurrenceExpressionFormula provides the means to express the temporal characteristics of timing event occurrences in correlation with specific variable and argument values. The formal definition of the extended functions (ExtUnaryFunctions) is described in detail in the AUTOSAR Timing Extensions.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITdEventOccurrenceExpressionFormulaHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IFormulaExpressionHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.PropertyDescriptors.Add( ITdEventOccurrenceExpressionFormulaHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"] );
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
            return TdEventOccurrenceExpressionFormula.TypeDescriptor;
        }


        /// <summary>
        /// Gets property value of given propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>The value of the property or null if propertyName is invalid.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue( propertyName, ref found);
            if( found )
                return result;

            // The live list is returned, so callers that change it change this formula.
            if( propertyName == "MixedContentItems" )
            {
                found = true;
                return this.MixedContentItems;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property given by propertyName to the passed value.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the base class took the value, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if( base.SetPropertyValue( propertyName, value ) )
                return true;

            // The list is cleared, then refilled in the order of the given sequence. A value that
            // is not such a sequence makes the cast null, and the foreach throws after the list is
            // already empty.
            if( propertyName == "MixedContentItems" )
            {
                this.MixedContentItems.Clear();
                foreach( ITdEventOccurrenceExpressionFormula_MixedContentItem item in value as IEnumerable<ITdEventOccurrenceExpressionFormula_MixedContentItem> )
                {
                    this.MixedContentItems.Add( item );
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Null clears the whole item list. A non-null target first has its children deleted and is
        /// flagged deleted, then it is removed if the list holds it and thrown on otherwise.
        /// </summary>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
            if( objectToBeDeleted != null )
            {
                objectToBeDeleted.DeleteChild( null );
                objectToBeDeleted.IsDeleted = true;
            }
            if( objectToBeDeleted == null || this.MixedContentItems.Contains(objectToBeDeleted as ITdEventOccurrenceExpressionFormula_MixedContentItem) )
            {
                this.MixedContentItems.DeleteChild( objectToBeDeleted );
                return;
            }
            throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
        }

        /// <summary>
        /// Writes the child elements of the current instance as XML.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if( this.MixedContentItems.Count > 0 )
            {
                // A manual enumerator is used so that runs of items can be consumed type by type.
                // On each outer pass the five inner loops run in a fixed type order, and each
                // writes a run of consecutive items of its type.
                IEnumerator<ITdEventOccurrenceExpressionFormula_MixedContentItem> itor = this.MixedContentItems.GetEnumerator();
                bool moveNext = itor.MoveNext();
                while( moveNext )
                {
                    // Resetting the flag ends the outer loop once the enumerator is exhausted. It
                    // also ends the loop at the first item that matches none of the five types, so
                    // that item and every later one are not written.
                    moveNext = false;
                    // Example: the list [text "a", argument ref, text "b"]. On pass one only the
                    // string loop matches; it writes "a" and moves to the argument ref. On pass
                    // two the argument loop writes ARGUMENT-REF, then the string loop writes "b",
                    // and MoveNext returns false.
                    while( itor.Current is IAutosarOperationArgumentInstanceObjectRef )
                    {
                        IAutosarOperationArgumentInstanceObjectRef item = (IAutosarOperationArgumentInstanceObjectRef)itor.Current;
					    xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
                        moveNext = itor.MoveNext();
                    }
                    while( itor.Current is ITimingDescriptionEventObjectRef )
                    {
                        ITimingDescriptionEventObjectRef item = (ITimingDescriptionEventObjectRef)itor.Current;
					    xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
                        moveNext = itor.MoveNext();
                    }
                    while( itor.Current is ITimingModeInstanceObjectRef )
                    {
                        ITimingModeInstanceObjectRef item = (ITimingModeInstanceObjectRef)itor.Current;
					    xmlWriter.WriteStartElement("MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
                        moveNext = itor.MoveNext();
                    }
                    while( itor.Current is IAutosarVariableInstanceObjectRef )
                    {
                        IAutosarVariableInstanceObjectRef item = (IAutosarVariableInstanceObjectRef)itor.Current;
					    xmlWriter.WriteStartElement("VARIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
                        moveNext = itor.MoveNext();
                    }
                    while( itor.Current is  IStringObject )
                    {
                        IStringObject item = (IStringObject)itor.Current;
                        // XmlWriter.WriteString escapes markup characters, so text pieces are
                        // written as character data between the reference elements, never as raw
                        // XML.
                        xmlWriter.WriteString( item.Value );
                        moveNext = itor.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the child element of the current instance from XML.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The start node's name and depth are recorded so the loop can recognise when the
            // formula's content is finished.
            string localName = xmlReader.LocalName;
            int depth = xmlReader.Depth;
			while (true)
			{
				// Each reference element becomes a new list item of the matching type, appended in
				// document order. That item reads its own content before the reader advances.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
				{
					((IXmlFormat) MixedContentItems.AddNewAutosarOperationArgumentInstanceObjectRef()).ReadFromXml(xmlReader);
				
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
				{
					((IXmlFormat) MixedContentItems.AddNewTimingDescriptionEventObjectRef()).ReadFromXml(xmlReader);
				
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-REF")
				{
					((IXmlFormat) MixedContentItems.AddNewTimingModeInstanceObjectRef()).ReadFromXml(xmlReader);
				
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-REF")
				{
					((IXmlFormat) MixedContentItems.AddNewAutosarVariableInstanceObjectRef()).ReadFromXml(xmlReader);
				
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Text)
				{
					if (!xmlReader.IsEmptyElement)
					{
						MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
					}
				}
				else if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == localName || xmlReader.Depth <= depth)
				{
					break;
				}
				else
				{
					// The handler receives unexpected nodes such as unknown elements. It must
					// advance the reader, or the loop would never leave that node.
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, localName);
				} 
			}

        }
    }
}
