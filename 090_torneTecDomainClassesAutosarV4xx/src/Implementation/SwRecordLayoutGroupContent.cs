/*
 * Holds one repeated part of a record layout group as an ordered, mixed list of three kinds of
 * choice items: object references, V entries and nested groups. The list lives in a collection
 * created on first use. The indexer, the visitor, generic property access, deletion and XML
 * reading and writing all work through that collection. Reading appends items in document order,
 * and writing emits them in list order, each inside its own wrapper element, so a read followed by
 * a write keeps the mixed sequence.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwRecordLayoutGroupContent: AutosarObject, ISwRecordLayoutGroupContent
    {
        #region private members
        
        /// <summary>
        /// Created by ChoiceItems with this object as parent, and null until that property is first
        /// read.
        /// </summary>
        private ISwRecordLayoutGroupContent_ChoiceItemsCollection _choiceItems;
        /// <summary>
        /// Shared by all instances and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

		#endregion
		
		#region public members
        
        public SwRecordLayoutGroupContent()
		{
		}


		public SwRecordLayoutGroupContent(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		
		public ISwRecordLayoutGroupContent_ChoiceItemsCollection ChoiceItems
        {
            get 
			{
				// Creating the collection on demand gives every caller, including the XML reader
				// and the indexer, the same instance without either constructor allocating one.
				if (_choiceItems == null)
				{
					_choiceItems = new SwRecordLayoutGroupContent_ChoiceItemsCollection(this);
				} 
				return _choiceItems; 
			}
        }
		/// <summary>
		/// Name lookup is left entirely to the choice items, so the result is null when none of
		/// them resolves the short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
        {
            get { return ChoiceItems[shortName]; }
        }


		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before descending and lowered afterwards, so later siblings see
			// the same depth. With MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1 and
			// the items are visited; entered at 1, it becomes 2 and they are skipped.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel<=visitor.MaxLevel)
			{
				if (ChoiceItems.Count > 0)
				{
					ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
				}
			}
			visitor.CurrentLevel--;

		}

		#endregion
		
		#region AUTOSAR specific
		
		public static ITypeDescriptor TypeDescriptor
        {
            get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwRecordLayoutGroupContent));
		                _typeDescriptor.XsdName = "SW-RECORD-LAYOUT-GROUP-CONTENT";
					_typeDescriptor.QualifiedName = "SwRecordLayoutGroupContent";
					_typeDescriptor.Description = "This is the contents of a RecordLayout which is inserted for every iteration. Note that since this is atpMixed, multiple properties can be inserted for each iteration.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus  = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutGroupContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The ChoiceItems property descriptor is taken from the interface's descriptor
					// rather than built here.
					_typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupContentHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
				}
				return _typeDescriptor;

			}
        }
		
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so its property names take precedence over
			// ChoiceItems; found ends up false for any unknown name.
			object returnValue = base.GetPropertyValue (propertyName, ref found);
			if(found)
			{
				return returnValue;
			}
			if( propertyName == "ChoiceItems" ) 
			{
				found = true;
				return ChoiceItems;
			} 
			else
			{
				found = false;
				return null;
			}
		}


		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue (propertyName, value))
			{
				return true;
			}
			if( propertyName == "ChoiceItems" ) 
			{
				// Replaces the whole list: existing items are cleared and each item from value is
				// added through Add, which makes the collection their parent. value must be an
				// enumerable of choice items.
				ChoiceItems.Clear();
				foreach(ISwRecordLayoutGroupContent_ChoiceItem item in (value as IEnumerable<ISwRecordLayoutGroupContent_ChoiceItem>))
				{
					ChoiceItems.Add(item);
				}
				return true;
			} 
			return false;
		}


		/// <summary>
		/// Deletes an IAutosarObject from the collection
		/// </summary>
		/// <param name="objectToBeDeleted"> The object to be deleted</param>
		/// <exception cref="ArgumentOutOfRangeException"> If the object to be deleted does not exist in the collection</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A real object is first asked to delete with a null argument, the same path this
			// method forwards when it receives null itself, and is then flagged deleted.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A non-null object is removed only if the collection holds it; otherwise the
			// exception described above is thrown.
			if (objectToBeDeleted == null || ChoiceItems.Contains((objectToBeDeleted as ISwRecordLayoutGroupContent_ChoiceItem)))
			{
				ChoiceItems.DeleteChild(objectToBeDeleted);
				return;
			} 
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		public override void WriteElementsAsXml(XmlWriter xmlWriter)
	    {
	        // Base elements are written before the choice items, the same order
	        // ReadElementsFromXml reads them in.
	        base.WriteElementsAsXml(xmlWriter);
	        if (this.ChoiceItems.Count > 0)
	        {
				IEnumerator<ISwRecordLayoutGroupContent_ChoiceItem> enumerator = ChoiceItems.GetEnumerator();
				// One enumerator walks the list; each inner loop writes a run of consecutive items
				// of one kind, and the outer loop runs again while an element remains. For items
				// V, Ref, V the first pass writes V and stops at Ref, and the second pass writes
				// Ref and then V.
				bool isValid = enumerator.MoveNext();
				while(isValid)
				{
					// Reset so that the outer loop ends when no inner loop moved on, which happens
					// once MoveNext has returned false or the current item is of none of the three
					// kinds.
					isValid = false;
	            	while (enumerator.Current is ISwRecordLayoutObjectRef)
	            	{
		                ISwRecordLayoutObjectRef item = (ISwRecordLayoutObjectRef)enumerator.Current;
			            // The wrapper element names the item's kind; the item writes only its own
			            // content inside it.
			            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-REF", XmlFormatHelpers.ArNamespaceUrl);
						
						item.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
						isValid = enumerator.MoveNext();
		
		
	            	}
	            	while (enumerator.Current is ISwRecordLayoutV)
	            	{
		                ISwRecordLayoutV item = (ISwRecordLayoutV)enumerator.Current;
			            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V", XmlFormatHelpers.ArNamespaceUrl);
						
						item.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
						isValid = enumerator.MoveNext();
		
		
	            	}
	            	while (enumerator.Current is ISwRecordLayoutGroup)
	            	{
		                ISwRecordLayoutGroup item = (ISwRecordLayoutGroup)enumerator.Current;
			            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
						
						item.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
						isValid = enumerator.MoveNext();
		
		
	            	}
				} // enumeration
	        }
		}


		public override void ReadElementsFromXml(XmlReader xmlReader)
	    {
	        base.ReadElementsFromXml(xmlReader);
	        while(true)        {
				// Each matching element becomes a new item of that kind, appended in document
				// order; the first node that matches none of the three tags ends the loop and is
				// left for the caller.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-REF")
	            {
					ISwRecordLayoutObjectRef item = ChoiceItems.AddNewSwRecordLayoutObjectRef();
	                item.ReadFromXml(xmlReader);
					// Advances the reader once after the item has read itself, so the next check
					// looks at the node that follows.
					xmlReader.Read();
	            }
	            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-V")
	            {
					ISwRecordLayoutV item = ChoiceItems.AddNewSwRecordLayoutV();
	                item.ReadFromXml(xmlReader);
					xmlReader.Read();
	            }
	            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP")
	            {
					ISwRecordLayoutGroup item = ChoiceItems.AddNewSwRecordLayoutGroup();
	                item.ReadFromXml(xmlReader);
					xmlReader.Read();
	            }
				else
				{
					break;
				}
	        }

	    }

		#endregion
    }
}
