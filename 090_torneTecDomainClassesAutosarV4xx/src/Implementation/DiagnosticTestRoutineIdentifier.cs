using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class DiagnosticTestRoutineIdentifier
	/// <summary>
	/// This represents the test id of the DiagnosticTestIdentifier.
	/// </summary>
	public class DiagnosticTestRoutineIdentifier : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IDiagnosticTestRoutineIdentifier
	{
		#region Private Fields
		/// <summary>
		/// Owned child, set to this element as parent whenever a non-null value is assigned.
		/// </summary>
		private IVariationPoint _variationPoint;
		
		/// <summary>
		/// Id and the two data sizes are kept as strings so that an out-of-pattern value read from
		/// a file survives unchanged.
		/// </summary>
		private string _id;

		private string _requestDataSize;

		private string _responseDataSize;

		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="DiagnosticTestRoutineIdentifier"/> instance.
		/// </summary>
		public DiagnosticTestRoutineIdentifier() : base()
		{
		}

		/// <summary>
		/// Creates a new <see cref="DiagnosticTestRoutineIdentifier"/> instance.
		/// </summary>
		/// <param name="parent"></param>
		public DiagnosticTestRoutineIdentifier( global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent ) : base(parent)
		{
		}

		/// <summary>
		/// Creates a new <see cref="DiagnosticTestRoutineIdentifier"/> instance.
		/// </summary>
		/// <param name="shortName"></param>
		public DiagnosticTestRoutineIdentifier( string shortName ) : base( shortName )
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Represents the value of the composition role VariationPoint. Relationship was created based upon aggregation.
		/// </summary>
		/// <remarks>
		/// The VariationPoint role is a composition role. A composition is a non-shared whole/part relationship;
		/// the whole acts as a container for its parts and is expected to manage the existence of its parts. 
		/// If the container is deleted, the parts must be deleted with it.
		/// </remarks>
		public IVariationPoint VariationPoint
		{
			// Setting null does not clear the parent of the previous value; it only detaches it
			// from this element.
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
	
		/// <summary>
		/// Represents the attribute Id. 
		/// </summary>
		public string Id
		{
			get { return _id; }
			set
			{
				// A failed pattern check only reports a validation message; the value is stored
				// anyway, so invalid text can be read back and written out again.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Id", value));
				}
				_id = value;
			}
		}
		
		/// <summary>
		/// Represents the attribute RequestDataSize. 
		/// </summary>
		public string RequestDataSize
		{
			get { return _requestDataSize; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequestDataSize", value));
				}
				_requestDataSize = value;
			}
		}
		
		/// <summary>
		/// Represents the attribute ResponseDataSize. 
		/// </summary>
		public string ResponseDataSize
		{
			get { return _responseDataSize; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ResponseDataSize", value));
				}
				_responseDataSize = value;
			}
		}
		
		#endregion // Properties

		#region IAutosarObject Members

		/// <summary>
		/// Provides support for indexing by the element's short name.
		/// </summary>
		public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// Searches the children in a fixed order, the descriptive parts first and the
			// variation point last, and returns the first non-null match. If no child knows the
			// short name, the result is null.
			get
			{
				global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is used without a null check, so it is assumed to be always present.
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}


		#endregion

		#region CreateXXX methods

		/// <summary>
		/// Creates a new instance of VariationPoint and set it as role value.
		/// </summary>
		/// <returns>The element created.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the setter then makes this element its
			// parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region AcceptVisitor
		/// <summary>
		/// Allows a visitor to visit all child elements of the current element.
		/// </summary>
		/// <param name="visitor">The visitor to be accepted.</param>
		/// <param name="role">The role or list which references the visited element should provide.</param>
		/// <remarks> Please find additional information in the Model API Help. Section: The Visitor Object</remarks>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted elements and their whole subtree are skipped.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit( this, role );
			// The level is raised once for all children, so MaxLevel limits depth rather than the
			// number of siblings. It is lowered again at the end, which keeps the count balanced
			// for the caller.
			visitor.CurrentLevel++;
			// Each child is checked against the same level, so the checks cannot stop partway
			// through the children.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor( visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor( visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor( visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor( visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor( visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor( visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}
		#endregion // AcceptVisitor

		#region TypeDescriptor support
		/// <summary>
		/// Provides access to type information and reflection-like features.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and cached statically; there is no locking, so two
				// threads may each build one, and one of them is kept.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor( typeof(DiagnosticTestRoutineIdentifier) );
					_typeDescriptor.XsdName = "DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER";
					_typeDescriptor.QualifiedName = "DiagnosticTestRoutineIdentifier";
					_typeDescriptor.Description = "This represents the test id of the DiagnosticTestIdentifier.";
					_typeDescriptor.RecommendedPackage = "DiagnosticTestRoutineIdentifier";
					_typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestRoutineIdentifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

					// Only the properties declared at this level are added here; inherited ones
					// come from BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add( global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );

					_typeDescriptor.PropertyDescriptors.Add( global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestRoutineIdentifierHelper.TypeDescriptor.PropertyDescriptors["Id"] );
					_typeDescriptor.PropertyDescriptors.Add( global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestRoutineIdentifierHelper.TypeDescriptor.PropertyDescriptors["RequestDataSize"] );
					_typeDescriptor.PropertyDescriptors.Add( global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestRoutineIdentifierHelper.TypeDescriptor.PropertyDescriptors["ResponseDataSize"] );
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the ITypeDescriptor for this IDomainObject instance.
		/// </summary>
		/// <returns>ITypeDescriptor for this instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Provides access to an element property.
		/// </summary>
		/// <param name="propertyName">The name of the property to access.</param>
		/// <param name="found"><c>true</c> if property was found, otherwise <c>false</c>.</param>
		/// <returns>The property's value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so an inherited property with the same name takes
			// precedence over the ones declared here.
			object result = base.GetPropertyValue( propertyName, ref found );
			if (found)
			{
				return result;
			}

			if (propertyName == @"VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			if (propertyName == @"Id")
			{
				found = true;
				return Id;
			}
			if (propertyName == @"RequestDataSize")
			{
				found = true;
				return RequestDataSize;
			}
			if (propertyName == @"ResponseDataSize")
			{
				found = true;
				return ResponseDataSize;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets an element property.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The property value.</param>
		/// <returns><c>true</c> if property was found, otherwise <c>false</c>.</returns>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if (base.SetPropertyValue( propertyName, value ))
			{
				return true;
			}

			if (propertyName == @"VariationPoint")
			{
				// A value of the wrong type becomes null instead of throwing, and the property
				// name is still reported as found.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			
			if (propertyName == @"Id")
			{
				// Non-string values turn into null and then go through the setter's pattern check.
				Id = value as string;
				return true;
			}
		
			if (propertyName == @"RequestDataSize")
			{
				RequestDataSize = value as string;
				return true;
			}
		
			if (propertyName == @"ResponseDataSize")
			{
				ResponseDataSize = value as string;
				return true;
			}
		
			return false;
		}
		#endregion TypeDescriptor support

		#region DeleteChild
		/// <summary>
		/// Deletes the child whose containment property is not used by AUTOSAR under the property of the calling object.
		/// The value of this child is set to null.
		/// </summary>
		/// <param name="objectToBeDeleted">The object which will be deleted if it is contained.</param>
		public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child first deletes its own children and is marked deleted, before this
			// element looks for it among its own children.
			if (objectToBeDeleted != null)
			{
				// If the object is not found among the children below, it has still been marked
				// deleted by the time the exception is thrown.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) ) {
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
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) ) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// An object that is not a child is reported with the exception's parameter name set to
			// the message text.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // DeleteChild
		#region Serialization

		/// <summary>
		/// Writes attributes and child elements in AUTOSAR XML format.
		/// </summary>
		/// <param name="xmlWriter">XML writer to which AUTOSAR XML is written.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The order is the schema order: base elements first, then VARIATION-POINT, ID,
			// REQUEST-DATA-SIZE and RESPONSE-DATA-SIZE; the reader expects them in the same order.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			// A null value writes no element; an empty string still writes an empty element.
			if (_id != null )
			{
				xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Id);
				xmlWriter.WriteEndElement();
			}

			if (_requestDataSize != null )
			{
				xmlWriter.WriteStartElement("REQUEST-DATA-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.RequestDataSize);
				xmlWriter.WriteEndElement();
			}

			if (_responseDataSize != null )
			{
				xmlWriter.WriteStartElement("RESPONSE-DATA-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ResponseDataSize);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads attributes and child elements in AUTOSAR XML format.
		/// </summary>
		/// <param name="xmlReader">XML reader from which AUTOSAR XML is read.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reading is strictly sequential: each element is taken only if it is the current
			// node, so an element that is out of order is not read by this method.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" ) {
				// CreateVariationPoint already assigns the property, so this assignment only
				// repeats it.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Moves past the end of the variation point element, assuming ReadFromXml leaves
				// the reader on that end tag.
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID" ) {
				// An empty element such as <ID/> leaves the value unchanged, so it stays null
				// rather than becoming an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
					// ReadContentAsString leaves the reader on the end tag, and the Read that
					// follows moves past it.
					this.Id = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-DATA-SIZE" ) {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUEST-DATA-SIZE");
					this.RequestDataSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-DATA-SIZE" ) {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPONSE-DATA-SIZE");
					this.ResponseDataSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion // Serialization
	}
	#endregion // Class DiagnosticTestRoutineIdentifier
}
