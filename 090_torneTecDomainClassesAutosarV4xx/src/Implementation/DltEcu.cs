using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element represents an Ecu or Machine that produces logging and tracing information.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("DltEcu: ShortName {ShortName}")]
	public partial class DltEcu : AutosarIdentifiableObject, IDltEcu, IXmlFormat
	{
		private IVariationPoint _variationPoint;
		private IDltApplicationCollection _applications;
		private string _ecuId;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		///	Default constructor, meant for frameworks which need a default constructor.
		///	Please use the factory V4xxFactory.CreateDltEcu to instantiate this object.
		/// </summary>
		public DltEcu(): base()
		{
		}
		/// <summary>
		/// Constructor with assigned parent element, meant for sub objects.
		/// This constructor is used implicitly, when an object is added to a containing collection.
		/// </summary>
		/// <param name="parent">Parent element which contains the newly created object.</param>
		public DltEcu(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// Constructor with given ShortName. Meant to be used when individual objects are 
		/// created from the factory.
		/// </summary>
		/// <param name="shortName">The ShortName of the created object.</param>
		public DltEcu(string shortName) : base(shortName)
		{
		}
		/// <summary>
		/// Setting a variation point also makes this object its parent; assigning null only clears
		/// the field.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			// auto-property
			get { return _variationPoint; }
			set { _variationPoint = value; if (value != null) { value.ParentElement = this; } }
		}
		/// <summary>
		/// Describes the execution object the run-time measurement takes place in.
		/// </summary>
		public IDltApplicationCollection Applications
		{
			get
			{
				// Applications is created lazily and is never null afterwards, so emptiness is
				// tested through Count.
				if (_applications == null) { _applications = new DltApplicationCollection(this); }
				return _applications;
			}
		}
		public string EcuId
		{
			// auto-property
			get { return _ecuId; } 
			set { _ecuId = value; }
		}
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Applications are searched first, so one of them hides any same-named object
				// found in Desc, AdminData, Introduction, Annotations or the variation point.
				IAutosarReferrableObject returnObject =  Applications[shortName];
				if (returnObject != null)
				{
					return returnObject;
				}
				if (Desc != null)
				{
					returnObject = ((IAutosarObject)Desc)[shortName];
					if (returnObject != null)
					{
						return returnObject;
					}
				}
				if (AdminData != null)
				{
					returnObject = ((IAutosarObject)AdminData)[shortName];
					if (returnObject != null)
					{
						return returnObject;
					}
				}
				if (Introduction != null)
				{
					returnObject = ((IAutosarObject)Introduction)[shortName];
					if (returnObject != null)
					{
						return returnObject;
					}
				}
				returnObject =  Annotations[shortName];
				if (returnObject != null)
				{
					return returnObject;
				}
				if( null != VariationPoint)
				{
					returnObject = ((IAutosarObject)VariationPoint)[shortName];
					if (returnObject != null)
					{
						return returnObject;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// This method can be used to create and assign a new VariationPoint. The same
		/// effect is achieved by setting the value property. This method can be used for choices.
		/// If the object is already assigned, nothing happens and the existing object is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Always replaces any existing VariationPoint, regardless of what the summary says.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#region IAutosarObject Members

		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted == true)
				return;

			visitor.Visit(this, role);
			// Raised before the checks: children are visited only if this object's depth plus one
			// is within MaxLevel.
			visitor.CurrentLevel++;

			// recurse only if depth level is not violated
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are skipped, so the visitor never sees an empty
				// ShortNameFragments or Annotations role.
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( null != LongName)
					LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( null != Desc)
					Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( null != AdminData)
					AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( null != Introduction)
					Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( null != VariationPoint)
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Applications.Count > 0)
					Applications.AcceptVisitor(visitor, "Applications");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#region Type and Property Descriptors

		/// <summary>
		/// Gets the type descriptor of the concrete object type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy initialization with no lock; concurrent first calls may build the
				// descriptor twice.
				if ((object)_typeDescriptor == null)
				{
					// initialize type descriptor for class type itself
					_typeDescriptor = new TypeDescriptor(typeof(DltEcu));
					_typeDescriptor.XsdName = "DLT-ECU";
					_typeDescriptor.QualifiedName = "DltEcu";
					_typeDescriptor.Description = "This element represents an Ecu or Machine that produces logging and tracing information.";
					_typeDescriptor.RecommendedPackage = "DltEcus";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// register names and descriptions of realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDltEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// initialize the list of property descriptors of the implemented interfaces and self
					// add inherited properites first
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDltEcuHelper.TypeDescriptor.PropertyDescriptors["Applications"]);
					_typeDescriptor.PropertyDescriptors.Add(IDltEcuHelper.TypeDescriptor.PropertyDescriptors["EcuId"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor reference of the concrete object type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor() { return DltEcu.TypeDescriptor; }

		/// <summary>
		/// Gets the property value of the property which is identified by the specified name.
		/// </summary>
		/// <param name="propertyName">The name of the property to get.</param>
		/// <param name="found">Parameter which returns a value indicating whether the property was
		/// found (true) or not (false).</param>
		/// <returns>The property value or a collection in case of collection properties.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first and hide same-named properties of this
			// class.
			object retval = base.GetPropertyValue(propertyName, ref found);
			if (found) { return retval; }
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "Applications")
			{
				found = true;
				return Applications;
			}
			if (propertyName == "EcuId")
			{
				found = true;
				return EcuId;
			}

			found = false;
			return null;
		}
		/// <summary>
		/// Sets the value of the property which is identified by the specified name.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value of the property to set.</param>
		/// <returns>True, in case of success, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
				return true;
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "Applications")
			{
				// The existing applications are cleared before the value is checked; a value that
				// is not an IEnumerable<IDltApplication> becomes null after the applications are
				// already gone, and the foreach then throws.
				Applications.Clear();
				foreach (IDltApplication item in value as IEnumerable<IDltApplication>)
				{
					Applications.Add(item);
				}
				return true;
			}
			if (propertyName == "EcuId")
			{
				// A value that is not a string is stored as null, which then suppresses the ECU-ID
				// element on write.
				EcuId = value as String;
				return true;
			}

			return false;
		}
		#endregion
		#region Methods to delete child objects acc. to their relationship type

		/// <summary>
		/// This method is used by the framework to delete child elements of the aggregation type.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are deleted first, then it is flagged as deleted, before it
			// is removed from its slot here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Applications.Contains(objectToBeDeleted as IDltApplication))
			{
				Applications.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only for a non-null object that occupies none of the child slots.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region Xml Format Code

		/// <summary>
		/// Writes the child elements of this element to xml. This method should be overriden in the generated classes.
		/// </summary>
		/// <param name="xmlWriter">The output xml writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty application list writes no APPLICATIONS wrapper at all.
			if (Applications.Count > 0)
			{
				xmlWriter.WriteStartElement("APPLICATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DltApplication item in Applications)
				{
					xmlWriter.WriteStartElement("DLT-APPLICATION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// An empty string is still written as an empty ECU-ID element; only null omits it.
			if (_ecuId != null)
			{
				xmlWriter.WriteStartElement("ECU-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EcuId);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the child elements of from xml to this element. This method should be overriden in the generated classes.
		/// </summary>
		/// <param name="xmlReader">The input xml reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The order VARIATION-POINT, APPLICATIONS, ECU-ID must match the write order, since
			// each element is tested only once, in sequence.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint() as IVariationPoint;
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATIONS")
			{
				// A self-closing APPLICATIONS element has no end element, so only the trailing
				// Read is needed to step past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-APPLICATION")
						{
							(Applications.AddNew(null) as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "APPLICATIONS")
						{
							break;
						}
						else
						{
							// Any other node inside the wrapper is handed to the helper, which
							// must advance the reader, or this loop would not end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLICATIONS");
						}
					}
				}
				// Moves past the APPLICATIONS end element, or past the empty element, to the next
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ECU-ID");
					// ReadContentAsString leaves the reader on the ECU-ID end element, which the
					// Read below then skips; an empty element keeps EcuId unchanged.
					EcuId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion //Xml Format Code
	} 

}
