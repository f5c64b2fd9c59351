using System;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Wrapper class for different kinds of references to a calibration parameter.
	/// </summary>
	public class SwCalprmRefProxy : AutosarObject, ISwCalprmRefProxy
	{
		private IAutosarParameterRef _arParameter;
		private IMcDataInstanceObjectRef _mcDataInstanceRef;

		// ----------------------------------
		// Constructors
		// ----------------------------------

		/// <summary>
		/// The default Constructor 
		/// </summary>
		public SwCalprmRefProxy()
        {
        }

        /// <summary>
        /// Constructor that initializes the object using the given parent object.
        /// </summary>
        /// <param name="parent">Given parent object.</param>
        public SwCalprmRefProxy(IAutosarObjectBase parent) : base(parent)
        {
        }



		/// <summary>
		/// Reference to the port parameters of a certain calibration parameter.
		/// </summary>
        /// <value>A value of type AutosarParameterRef object.</value>
        public IAutosarParameterRef ArParameter
        {
            [DebuggerStepThrough]
            get
            { 
                return (_arParameter);
            }
            set
            {
                // Only the new value is re-parented; a previously assigned reference keeps this
                // object as its ParentElement.
                _arParameter = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
		/// <summary>
		/// Reference to a calibration parameter instance through its consumed calibration parameter.
		/// </summary>
        /// <value>A value of type McDataInstanceObjectRef object.</value>
        public IMcDataInstanceObjectRef McDataInstanceRef
        {
            [DebuggerStepThrough]
            get
            { 
                // The getter never returns null: the first read creates an empty reference owned
                // by this object, so callers and serialization always see an instance.
                if ((object)(_mcDataInstanceRef) == null)
                {
                    _mcDataInstanceRef = new McDataInstanceObjectRef(this);
                }
                return (_mcDataInstanceRef);
            }
        }

        // ----------------------------------
		// Create Methods
		// ----------------------------------

		/// <summary>
        /// Creates an object of type 'AutosarParameterRef' and assigns it to the 'ArParameter' property.
        /// </summary>
        /// <returns>The new object of type 'AutosarParameterRef'.</returns>
        public IAutosarParameterRef CreateArParameter()
        {
            ArParameter = V4xxMain.Factory.CreateAutosarParameterRef();
            return (ArParameter);
        }


		/// <summary>
		/// Calling the visitor object for traversing along the containment tree.
		/// </summary>
        /// <param name="visitor">Visitor object.</param>
		/// <param name="role">The name of this object in the containment tree.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// Deleted objects and their subtrees are skipped entirely, including the visit of this
			// object.
			if(IsDeleted)
			{
				return;
			}

            visitor.Visit(this, role);
            
            // The level is raised for the children and restored at the end, so every path after
            // the IsDeleted check must reach the decrement. Children are visited only while the
            // raised level is within MaxLevel.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
				if (ArParameter != null)
               	{
               	    ArParameter.AcceptVisitor(visitor, "ArParameter");
               	}
				if (McDataInstanceRef != null)
               	{
               	    McDataInstanceRef.AcceptVisitor(visitor, "McDataInstanceRef");
               	}
			}

			visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }



		// ----------------------------------
		// Virtual Properties
		// ----------------------------------

		private static ITypeDescriptor _typeDescriptor;


		/// <summary>
		/// Returns the descriptor of the metamodel for the type 'SwCalprmRefProxy'.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and shared by all instances. There
				// is no locking, so concurrent first calls may each build one.
				if ((object)_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwCalprmRefProxy));
					_typeDescriptor.XsdName = @"SW-CALPRM-REF-PROXY";
					_typeDescriptor.QualifiedName = @"SwCalprmRefProxy";
					_typeDescriptor.Description = "Wrapper class for different kinds of references to a calibration parameter.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmRefProxyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface descriptor, so both names
					// must exist there or the indexer lookup fails.
					_typeDescriptor.PropertyDescriptors.Add(ISwCalprmRefProxyHelper.TypeDescriptor.PropertyDescriptors["ArParameter"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwCalprmRefProxyHelper.TypeDescriptor.PropertyDescriptors["McDataInstanceRef"]);
				}
				return (_typeDescriptor);
			}
		}


		/// <summary>
		/// Returns the type descriptor of this instance of 'SwCalprmRefProxy'.
		/// </summary>
		/// <returns>The type descriptor of this instance of 'SwCalprmRefProxy'.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return (TypeDescriptor);
		}


		/// <summary>
		/// Returns the property value as specified by the property name.
		/// </summary>
		/// <param name="propertyName">Name of the property to be returned.</param>
		/// <param name="found">Returns if the given property has been found (true) or not (false).</param>
        /// <returns>An object containing the currently assigned property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first, so a name known to the base never reaches
			// the checks below.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return (value);
			}


			// property ArParameter
			if (propertyName == "ArParameter")
			{
				found = true;
				return ArParameter;
			}
			// property McDataInstanceRef
			if (propertyName == "McDataInstanceRef")
			{
				found = true;
				return McDataInstanceRef;
			}



			found = false;
			return (null);
		}


		/// <summary>
		/// Sets the given property value.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Value to be set.</param>
        /// <returns>Returns TRUE if property has been successfully set, otherwise FALSE.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return (true);
			}


			// property ArParameter
			if (propertyName == "ArParameter")
			{
				// A value of any other type becomes null through the cast and still reports
				// success.
				ArParameter = value as IAutosarParameterRef;
				return (true);
			}
			// property McDataInstanceRef
			else
			if (propertyName == "McDataInstanceRef")
			{
				// Readonly because the object is created and owned by the getter; setting it by
				// name always fails.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SwCalprmRefProxy.McDataInstanceRef' is readonly.");
			}


			return (false);
		}
			
		/// <summary>
		/// Deletes the given child object, or all children if no object is given.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A given child loses its own children and is marked deleted before the ownership
			// check below. An object that turns out not to be a child is still marked deleted when
			// the exception is thrown.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument means delete all, but only ArParameter is cleared. McDataInstanceRef
			// is never removed here.
			if(((object)objectToBeDeleted == null) || ((object)ArParameter == objectToBeDeleted))
			{
				ArParameter = null;
			}
			else
			{
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}




		/// <summary>
		/// Writes the child elements of this object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (ArParameter != null)
			{
				xmlWriter.WriteStartElement("AR-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
				ArParameter.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The instance always exists because the getter creates it, so an empty TargetPath is
			// what keeps a never-filled reference out of the XML.
			if (McDataInstanceRef != null && !string.IsNullOrEmpty(McDataInstanceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				McDataInstanceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// Reads the child elements of this object from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PARAMETER")
			{
				// CreateArParameter already assigns the property; the new object's parent is set
				// to this by the setter.
				ArParameter = CreateArParameter();
				ArParameter.ReadFromXml(xmlReader);
				// Advances the reader past the element just read so the next check sees the
				// following sibling node.
				xmlReader.Read();
			}
			// Children are matched only in the order AR-PARAMETER then MC-DATA-INSTANCE-REF, which
			// is also the order they are written in. A document with them swapped leaves the first
			// one unread here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
			{
				// Reads into the lazily created instance rather than a new one, since this
				// property has no setter.
				McDataInstanceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
