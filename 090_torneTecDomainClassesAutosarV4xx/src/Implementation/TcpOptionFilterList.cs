/*
 * Models an AUTOSAR element that adds a list of allowed TCP option strings to the inherited
 * identifiable members: short name fragments, long name, description, admin data, introduction and
 * annotations. Property access by name, visitor traversal, child deletion and XML reading and
 * writing each run the base behaviour or the inherited children first, then deal with
 * AllowedTcpOptions. The option list is created on first access. It is written as an
 * ALLOWED-TCP-OPTIONS element with one ALLOWED-TCP-OPTION child per string, and reading appends to
 * that same list. A shared static type descriptor, built on first use, describes the class and its
 * one own property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class TcpOptionFilterList : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITcpOptionFilterList
	{
       /// <summary>
       /// Backing store for AllowedTcpOptions; it stays null until the property getter is first
       /// read.
       /// </summary>
       private IList<String> _allowedTcpOptions;
						
		public TcpOptionFilterList()
		{

		}

		public TcpOptionFilterList(IAutosarObjectBase parent) : base(parent)
        {
		}

		public TcpOptionFilterList(System.String shortName) : base(shortName)
        {
		}

		#region Properties

								/// <summary>
		///Multiplicity: 0..*
		///</summary>
		public IList<String> AllowedTcpOptions
		{
			get
			{
				// The list is created on demand, so the getter never returns null and callers can
				// add entries straight away. A read such as the Count check in WriteElementsAsXml
				// also creates an empty list here.
				if (_allowedTcpOptions == null)
				{
					_allowedTcpOptions = new List<String>();
				}
				return _allowedTcpOptions;
			}
		}

		#endregion Properties
							
		#region Indexers
	
		#region ShortNameIndexer

		/// <summary>
		/// Searches the child containers in a fixed order, Desc, AdminData, Introduction and then
		/// Annotations, and returns the first non-null hit. It returns null when none match. The
		/// AllowedTcpOptions strings are not searched, and Annotations is queried without a null
		/// check.
		/// </summary>
		public override IAutosarReferrableObject this[ System.String shortName]
		{
			get
			{
				IAutosarReferrableObject foundObject;
				if (Desc != null)
				{
					foundObject = Desc[shortName];
					if (foundObject != null) return foundObject;
				}
				if (AdminData != null)
				{
					foundObject = AdminData[shortName];
					if (foundObject != null) return foundObject;
				}
				if (Introduction != null)
				{
					foundObject = Introduction[shortName];
					if (foundObject != null) return foundObject;
				}
				foundObject = Annotations[shortName];
				if (foundObject != null) return foundObject;

				return null;
			}
		}

		#endregion ShortNameIndexer

		#endregion Indexers

						#region Accept Visitor / Get Children

		/// <summary>
		/// A deleted element is neither visited nor descends into its children. Otherwise this
		/// element is visited, the level is raised by one, and each child is offered only while
		/// CurrentLevel &lt;= MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0, the level
		/// becomes 1 and no child is visited. The option strings are never visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, System.String role = null)
        {
            if (IsDeleted) return;

			visitor.Visit(this, role);

            ++visitor.CurrentLevel;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Restores the level so that sibling elements visited after this one start at the
			// depth they were given.
			--visitor.CurrentLevel;
        }


		#endregion Accept Visitor / Get Children

		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the ITypedescriptor of the Autosar element.
		/// </summary>
		/// <value>The ITypedescriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached in the static field. It chains to the base descriptor,
				// lists the realized interface descriptors and adds only the AllowedTcpOptions
				// property descriptor, which it takes from the interface helper.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TcpOptionFilterList));
					_typeDescriptor.XsdName = "TCP-OPTION-FILTER-LIST";
					_typeDescriptor.QualifiedName = "TcpOptionFilterList";
					_typeDescriptor.Description = "Permitted list for the filtering of TCP options.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpOptionFilterListHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITcpOptionFilterListHelper.TypeDescriptor.PropertyDescriptors[@"AllowedTcpOptions"]);
				}
			    return _typeDescriptor;
			}
		}

	    /// <summary>
		/// Gets the ITypedescriptor of the Autosar element.
		/// </summary>
		/// <value>The ITypedescriptor.</value>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion TypeDescriptor

		#region Properties of Meta Attributes

        /// <summary>
		/// Gets the the property value (using the attribute name)
		/// </summary>
        /// <param name="propertyName">Either the XmlName or the property name to be searched for.</param>
        /// <param name="found">Indicates if a property was found or not.</param>
        /// <returns>The value found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base class take precedence. Only the exact, case-sensitive name
            // "AllowedTcpOptions" is handled here, and it returns the live list held by this
            // object.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }
        
			if(string.Equals(propertyName, "AllowedTcpOptions"))
			{
                found = true;
			    return AllowedTcpOptions;
			}

            found = false;
            return null;
        }


        /// <summary>
        /// Sets the the property value (using the attribute name)
        /// </summary>
        /// <param name="propertyName">Either the XmlName or the property name.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// true, if the property could be found and set.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to set the name. For AllowedTcpOptions the
            // existing list is cleared and each string from value is appended, so the same list
            // instance is kept with new contents. The value is expected to be an
            // IEnumerable<String>.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if( string.Equals(propertyName, "AllowedTcpOptions"))
            {
				AllowedTcpOptions.Clear();
                foreach(string elem in (value as IEnumerable<String>))
                {
   					AllowedTcpOptions.Add(elem);
                    }
                    return true;
                }
            return false;
        }

			#endregion Properties of Meta Attributes

		#region RemoveActions
		
		/// <summary>
		///	This method removes an element from the model.
		/// </summary>
		/// <param name="objectToBeDeleted">Element to be removed.</param>
		/// <exception cref="ArgumentOutOfRangeException">The element is not a child of the model.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
            // Before it is detached, the target removes all of its own children through
            // DeleteChild(null) and is flagged IsDeleted. Later visitor passes then skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
		
            // Reached only for a non-null argument that matched none of the child slots above.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Xml Serialization Methods

		#region Serialize

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
	            // Base elements are written first, so inherited elements come before
	            // ALLOWED-TCP-OPTIONS. An empty list writes nothing. For example, ["a","b"] gives
	            // one wrapper element holding two ALLOWED-TCP-OPTION elements, all in the AR
	            // namespace.
	            base.WriteElementsAsXml( xmlWriter);
	if (AllowedTcpOptions.Count > 0)
	{
		xmlWriter.WriteStartElement("ALLOWED-TCP-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
		foreach (String t in AllowedTcpOptions)
		{
			xmlWriter.WriteStartElement("ALLOWED-TCP-OPTION", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(t);
			xmlWriter.WriteEndElement();
		}
		xmlWriter.WriteEndElement();
	}
        }

        ///<summary>
        ///Load all elements and sub-elements. The reader must be open upon comming into this method.
		///The reader will be open upon leaving this method.
        ///</summary>
    	public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base reads its elements, this method handles only an ALLOWED-TCP-OPTIONS
            // element at the current position and otherwise leaves the reader untouched. Items
            // read here are appended to any entries already in the list.
            base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "ALLOWED-TCP-OPTIONS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Advance to first element of list
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "ALLOWED-TCP-OPTION"))
						{
							var item = String.Empty;
							// An empty ALLOWED-TCP-OPTION element adds String.Empty. Otherwise
							// ReadContentAsString consumes the text and stops on the item's end
							// tag, which the following Read moves past.
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								item = xmlReader.ReadContentAsString();
							}
							AllowedTcpOptions.Add(item);
							xmlReader.Read(); // End of item
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ALLOWED-TCP-OPTIONS")
						{
							break;
						}
						else
						{
							// The loop ends only at the closing ALLOWED-TCP-OPTIONS tag, so moving
							// past any other node depends on this handler.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this, "ALLOWED-TCP-OPTIONS");
						}
					}
				}
				// Moves past the closing tag, or past a self-closing wrapper, so the caller
				// continues at the next sibling element.
				xmlReader.Read();
			}
        }
        
        #endregion Serialize

		#endregion Xml Serialization Methods
	}
}
