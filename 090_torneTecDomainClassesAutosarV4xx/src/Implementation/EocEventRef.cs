using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  This is used to define a reference to an RTE or BSW Event. 
	/// </summary>
	public class EocEventRef : AutosarIdentifiableObject, IEocEventRef
	{
		#region Fields

		IEocExecutableEntityRefAbstractObjectRefCollection _directSuccessorRefs;
		IBswImplementationObjectRef _bswModuleInstanceRef;
		IComponentInCompositionInstanceRef _componentIref;
		IAbstractEventObjectRef _eventRef;
		IEocExecutableEntityRefAbstractObjectRefCollection _successorRefs;
		static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EocEventRef"/> class.
		/// </summary>
		public EocEventRef()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EocEventRef"/> class.
		/// </summary>
		public EocEventRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EocEventRef"/> class with the specified short name.
		/// </summary>
		public EocEventRef(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region IEocEventRef Members

		/// <summary>
		/// Gets the DirectSuccessorRefs property.
		/// </summary>
		/// <value></value>
		public IEocExecutableEntityRefAbstractObjectRefCollection DirectSuccessorRefs
		{
			get
			{
				// The collection is created on first access, so this getter never returns null and
				// callers can add items right away.
				if (this._directSuccessorRefs == null)
				{
					this._directSuccessorRefs = new EocExecutableEntityRefAbstractObjectRefCollection(this);
				}

				return this._directSuccessorRefs;
			}
		}

		/// <summary>
		/// Gets the BswModuleInstanceRef property.
		/// </summary>
		/// <value></value>
		public IBswImplementationObjectRef BswModuleInstanceRef
		{
			get
			{
				// Created on first access with this object as its parent; it is never replaced
				// afterwards.
				if (this._bswModuleInstanceRef == null)
				{
					this._bswModuleInstanceRef = new BswImplementationObjectRef(this);
				}

				return this._bswModuleInstanceRef;
			}
		}

		/// <summary>
		/// Gets or sets the ComponentIref property.
		/// </summary>
		/// <value></value>
		public IComponentInCompositionInstanceRef ComponentIref
		{
			get
			{
				return this._componentIref;
			}
			set
			{
				// The parent link is set only for a non-null value; assigning null detaches the
				// reference from this object without touching the previous one.
				this._componentIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the EventRef property.
		/// </summary>
		/// <value></value>
		public IAbstractEventObjectRef EventRef
		{
			get
			{
				if (this._eventRef == null)
				{
					this._eventRef = new AbstractEventObjectRef(this);
				}

				return this._eventRef;
			}
		}

		/// <summary>
		/// Gets the SuccessorRefs property.
		/// </summary>
		/// <value></value>
		public IEocExecutableEntityRefAbstractObjectRefCollection SuccessorRefs
		{
			get
			{
				if (this._successorRefs == null)
				{
					this._successorRefs = new EocExecutableEntityRefAbstractObjectRefCollection(this);
				}

				return this._successorRefs;
			}
		}
		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Gets the child with the given short name.
		/// </summary>
		/// <value></value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// check Desc properties
				if (this.Desc != null)
				{
					// Children are looked up in a fixed order: description, administrative data,
					// introduction, then annotations; the first match is returned, and null is
					// returned when none matches.
					IAutosarReferrableObject child = this.Desc[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// check AdminData properties
				if (this.AdminData != null)
				{
					IAutosarReferrableObject child = this.AdminData[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// check Introduction properties
				if (this.Introduction != null)
				{
					IAutosarReferrableObject child = this.Introduction[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// check Annotations properties
				IAutosarReferrableObject objAnnotations = this.Annotations[shortName];
				if (objAnnotations != null)
				{
					return objAnnotations;
				}

				return null;
			}
		}
		#endregion

		/// <summary>
		/// Creates an object of the type ComponentInCompositionInstanceRef.
		/// </summary>
		/// <returns>Created ComponentInCompositionInstanceRef object.</returns>
		public IComponentInCompositionInstanceRef CreateComponentIref()
		{
			// The setter links the new reference to this object as its parent, and any existing
			// reference is replaced.
			this.ComponentIref = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
			return this.ComponentIref;
		}

		/// <summary>
		/// Encapsulates the algorithm of a visitor pattern which can be used on DomainObjectGraph.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role is the attribute of the associated en_property in the parent of this object. If this object is accessed via a
		/// direct association, the role argument is empty. If the object is accessed via its own property, the role argument is the name of the 
		/// accessing property. If the access occurs within a collection, the role is the name of the accessing property plus the string "Element".</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				// A deleted object returns before touching the level counter, so the counter stays
				// balanced for the caller.
				return;
			}

			// introduce a level to the whole graph
			visitor.Visit(this, role);
			bool result;
			// The level is raised only after this object itself is visited, so its children are
			// compared against the maximum one level deeper; for example, with a maximum of 2 and
			// this object at level 1, the children are visited at level 2, while at level 2 none
			// are.
			visitor.CurrentLevel++;

			// visit children with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit collection of short name fragments
				result = this.ShortNameFragments.Count > 0;
				if (result)
				{
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			// visit child objects with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "LongName" of type "MultilanguageLongName" and multiplicity "0..1" with increased visiting level
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}

			// visit child objects with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "Desc" of type "MultiLanguageOverviewParagraph" and multiplicity "0..1" with increased visiting level
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}

			// visit child objects with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "AdminData" of type "AdminData" and multiplicity "0..1" with increased visiting level
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}

			// visit child objects with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "Introduction" of type "DocumentationBlock" and multiplicity "0..1" with increased visiting level
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}

			// visit children with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit collection of annotations
				result = this.Annotations.Count > 0;
				if (result)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}

			// visit collection with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "DirectSuccessorRefs" (type "EocExecutableEntityRefAbstract")
				result = this.DirectSuccessorRefs.Count > 0;
				if (result)
				{
					this.DirectSuccessorRefs.AcceptVisitor(visitor, "DirectSuccessorRefs");
				}
			}

			// visit child objects with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "BswModuleInstanceRef" of type "BswImplementationObjectRef" and multiplicity "0..1" with increased visiting level
				if (this.BswModuleInstanceRef != null)
				{
					this.BswModuleInstanceRef.AcceptVisitor(visitor, "BswModuleInstanceRef");
				}
			}

			// visit child objects with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "ComponentIref" of type "ComponentInCompositionInstanceRef" and multiplicity "0..1" with increased visiting level
				if (this.ComponentIref != null)
				{
					this.ComponentIref.AcceptVisitor(visitor, "ComponentIref");
				}
			}

			// visit child objects with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "EventRef" of type "AbstractEventObjectRef" and multiplicity "1" with increased visiting level
				if (this.EventRef != null)
				{
					this.EventRef.AcceptVisitor(visitor, "EventRef");
				}
			}

			// visit collection with increased visiting level
			// if maximum level has been reached skip this child
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// visit association "SuccessorRefs" (type "EocExecutableEntityRefAbstract")
				result = this.SuccessorRefs.Count > 0;
				if (result)
				{
					this.SuccessorRefs.AcceptVisitor(visitor, "SuccessorRefs");
				}
			}

			// Restores the level raised above; every path after the early return reaches this
			// line, keeping the counter balanced across sibling objects.
			visitor.CurrentLevel--;
		}
		#region ITypeProvider Members

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value></value>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, on first access, and then shared by every instance
				// of this class.
				if (EocEventRef._typeDescriptor == null)
				{
                    EocEventRef._typeDescriptor = new TypeDescriptor(typeof(EocEventRef));
                    EocEventRef._typeDescriptor.XsdName = "EOC-EVENT-REF";
                    EocEventRef._typeDescriptor.QualifiedName = "EOCEventRef";
					EocEventRef._typeDescriptor.Description = "This is used to define a reference to an RTE or BSW Event.";
					// Properties inherited from the base type are found through this link, so only
					// the five properties declared here are added below.
					EocEventRef._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					EocEventRef._typeDescriptor.LifeCycleStatus = "valid";

					EocEventRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IEocEventRefHelper.TypeDescriptor);
					EocEventRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor);
					EocEventRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					EocEventRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					EocEventRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					EocEventRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					EocEventRef._typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// The successor collection is described by the abstract interface, while the
					// other properties come from this type's own interface.
					EocEventRef._typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor.PropertyDescriptors["DirectSuccessorRefs"]);
					EocEventRef._typeDescriptor.PropertyDescriptors.Add(IEocEventRefHelper.TypeDescriptor.PropertyDescriptors["BswModuleInstanceRef"]);
					EocEventRef._typeDescriptor.PropertyDescriptors.Add(IEocEventRefHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
					EocEventRef._typeDescriptor.PropertyDescriptors.Add(IEocEventRefHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
					EocEventRef._typeDescriptor.PropertyDescriptors.Add(IEocEventRefHelper.TypeDescriptor.PropertyDescriptors["SuccessorRefs"]);
				}

				return EocEventRef._typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		/// <returns>TypeDescriptor of the object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return EocEventRef.TypeDescriptor;
		}
		#endregion

		#region IReflection members

		/// <summary>
		/// Gets the value of any fundamental AUTOSAR metamodel property of this object. 
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Tells whether the property has been found or not.</param>
		/// <returns>The value of the property if found, null otherwise.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Search Base Type Properties 
			object value = base.GetPropertyValue(propertyName, ref found);
			// Base class properties win over the ones declared here, so a name present in both
			// resolves to the base value.
			if (found)
			{
				return value;
			}

            if (propertyName == "DirectSuccessorRefs")
            {
                found = true;
                return this.DirectSuccessorRefs;
            }

            if (propertyName == "BswModuleInstanceRef")
            {
                found = true;
                return this.BswModuleInstanceRef;
            }

            if (propertyName == "ComponentIref")
            {
                found = true;
                return this.ComponentIref;
            }

            if (propertyName == "EventRef")
            {
                found = true;
                return this.EventRef;
            }

            if (propertyName == "SuccessorRefs")
            {
                found = true;
                return this.SuccessorRefs;
            }
            found = false;
            return null;
        }

		/// <summary>
		/// Sets the value of any fundamental AUTOSAR metamodel property of this object.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value that should be set.</param>
		/// <returns>True if the property has been set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Search in base element 
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "DirectSuccessorRefs")
			{
				// The current contents are cleared before the new items are copied in, so the
				// result holds only the supplied items.
				this.DirectSuccessorRefs.Clear();
				foreach (IEocExecutableEntityRefAbstractObjectRef current_object in value as IEnumerable<IEocExecutableEntityRefAbstractObjectRef>)
				{
					this.DirectSuccessorRefs.Add(current_object);
				}
				return true;
			}

			// This reference and the event reference are created on first access and are never
			// replaced, so setting them by name always throws rather than returning false.
			if (propertyName == "BswModuleInstanceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EocEventRef.BswModuleInstanceRef' is readonly.");
			}

			if (propertyName == "ComponentIref")
			{
				// Any value that is not a component instance reference becomes null here, which
				// clears the reference instead of failing.
				this.ComponentIref = value as IComponentInCompositionInstanceRef;
				return true;
			}

			if (propertyName == "EventRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EocEventRef.EventRef' is readonly.");
			}

			if (propertyName == "SuccessorRefs")
			{
				this.SuccessorRefs.Clear();
				foreach (IEocExecutableEntityRefAbstractObjectRef current_object in value as IEnumerable<IEocExecutableEntityRefAbstractObjectRef>)
				{
					this.SuccessorRefs.Add(current_object);
				}
				return true;
			}

			return false;
		}
		#endregion

		#region IInternalAutosarObject Members
		/// <summary>
		/// Deletes this instance from its parent. An object must be deleted with this method 
		/// to delete it from the parent collection because the child does not know its parent.
		/// </summary>
		/// <param name="objectToBeDeleted">Object which is to be deleted as child</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first clears its own descendants (passing null), and only then is it
				// flagged as deleted, so the whole subtree is marked before it is detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.DirectSuccessorRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefAbstractObjectRef))
			{
				this.DirectSuccessorRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.SuccessorRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefAbstractObjectRef))
			{
				this.SuccessorRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ComponentIref == objectToBeDeleted)
			{
				// Unlike the lazily created references, this one may be set back to null, and it
				// will then be left out of visiting and of the XML output.
				this.ComponentIref = null;
			}
			else
			{
				// Reached when the object is not held by any removable slot of this object; the lazily
				// created references have no branch here, so passing one of them also ends here.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Serializes the child elements of this object to XML.
		/// </summary>
		/// <param name="xmlWriter">XML writer to serialize the element.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The child elements are written after the base class elements, and in the same order
			// in which the reader expects them.
			base.WriteElementsAsXml(xmlWriter);

			// The wrapper element is written only when there is at least one successor, so an
			// empty collection produces no element at all.
			if (this.DirectSuccessorRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DIRECT-SUCCESSOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEocExecutableEntityRefAbstractObjectRef objDirectSuccessorRefs in this.DirectSuccessorRefs)
				{
					xmlWriter.WriteStartElement("DIRECT-SUCCESSOR-REF", XmlFormatHelpers.ArNamespaceUrl);
					objDirectSuccessorRefs.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement(); //ElementName
			}

			// Reading the getter creates the reference if needed, so the null test always passes;
			// the reference is written only when it holds a non-empty target path.
			if ((this.BswModuleInstanceRef != null) && (!String.IsNullOrEmpty(this.BswModuleInstanceRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("BSW-MODULE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.BswModuleInstanceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); //ElementName
			}

			if (this.ComponentIref != null)
			{
				xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
				this.ComponentIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); //ElementName
			}

            // The event reference is omitted from the output while its target path is null or
            // empty, even though the model requires it.
            if ((this.EventRef != null) && (!String.IsNullOrEmpty(this.EventRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); //ElementName
            }                      

			if (this.SuccessorRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SUCCESSOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEocExecutableEntityRefAbstractObjectRef objSuccessorRefs in this.SuccessorRefs)
				{
					xmlWriter.WriteStartElement("SUCCESSOR-REF", XmlFormatHelpers.ArNamespaceUrl);
					objSuccessorRefs.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement(); //ElementName
			}
		}

		/// <summary>
		/// Deserializes the child elements of this object from XML.
		/// </summary>
		/// <param name="xmlReader">XML reader to deserialize the element.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element is checked exactly once and in a fixed order after the base
			// elements, so elements out of this order are not picked up by these checks.
			base.ReadElementsFromXml(xmlReader);


			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIRECT-SUCCESSOR-REFS"))
			{
				// An empty wrapper element has no content and no separate end tag, so the inner
				// loop is skipped and only the single read below is needed.
				if (!xmlReader.IsEmptyElement)
				{
					// Read start element
					xmlReader.Read();
					// Read elements until the end of DIRECT-SUCCESSOR-REFS has been reached
					while (true) // exit condition in inner loop
					{

						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIRECT-SUCCESSOR-REF"))
						{
							IEocExecutableEntityRefAbstractObjectRef objDirectSuccessorRefs = this.DirectSuccessorRefs.AddNew();
							objDirectSuccessorRefs.ReadFromXml(xmlReader);
							// Moves past the end of the child that was just read, so the loop next
							// looks at the following sibling.
							xmlReader.Read();
						}
						else // handle unexpected child nodes
						{
							// exit the loop, if the end element has been read
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DIRECT-SUCCESSOR-REFS"))
							{
								// Leaves the reader on the wrapper end tag; the read after the
								// loop then moves past it.
								break;
							}
							// unknown XML node - call helper method that contains generic algorithm to handle this
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIRECT-SUCCESSOR-REFS");
						}
					}
				}
				// Moves past either the empty wrapper element or the end tag of a non-empty one,
				// so the next check sees the following sibling.
				xmlReader.Read(); // finish the 'empty' element


			}


			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BSW-MODULE-INSTANCE-REF"))
			{
				this.BswModuleInstanceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPONENT-IREF"))
			{
				// A fresh component reference replaces any existing one before its content is
				// read.
				this.ComponentIref = this.CreateComponentIref();
				this.ComponentIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-REF"))
			{
                this.EventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUCCESSOR-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Read start element
					xmlReader.Read();
					// Read elements until the end of SUCCESSOR-REFS has been reached
					while (true) // exit condition in inner loop
					{

						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUCCESSOR-REF"))
						{
							IEocExecutableEntityRefAbstractObjectRef objSuccessorRefs = this.SuccessorRefs.AddNew();
							objSuccessorRefs.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else // handle unexpected child nodes
						{
							// exit the loop, if the end element has been read
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUCCESSOR-REFS"))
							{
								break;
							}
							// unknown XML node - call helper method that contains generic algorithm to handle this
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUCCESSOR-REFS");
						}
					}
				}
				xmlReader.Read(); // finish the 'empty' element

			}
		}
		#endregion
	}
}
