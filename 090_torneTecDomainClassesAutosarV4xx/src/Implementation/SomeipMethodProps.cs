/*
 * Stores the configuration for one method. It has an optional owned CollectionProps child and a
 * method reference that is created on first access and always has this object as its parent. The
 * visitor goes one level down into both children, but only while the level limit allows it. XML
 * output writes COLLECTION-PROPS and then METHOD-REF, and METHOD-REF appears only when its target
 * path is non-empty. Reading consumes those two elements in the same order. Name-based get and set
 * defer to the base class first, and MethodRef cannot be replaced by name.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for SomeipMethodProps
    /// </summary>
    public class SomeipMethodProps : AutosarObject, ISomeipMethodProps
    {
        // Properties and attributes
        ISomeipCollectionProps _collectionProps;
        /// <summary>
        /// There is no setter: the reference object is created once by the getter and then only
        /// changed through its own members.
        /// </summary>
        ISomeipMethodDeploymentObjectRef _methodRef;
        private static ITypeDescriptor _typeDescriptor;

        // Constructors
        /// <summary>
        /// Constructor for SomeipMethodProps
        /// </summary>
		public SomeipMethodProps() : base()
        {
        }
        /// <summary>
        /// Constructor for SomeipMethodProps
        /// </summary>
		public SomeipMethodProps(IAutosarObjectBase parent) : base(parent)
        {
        }
        #region interface ISomeipMethodProps

        /// <summary>
        /// Implementation of CollectionProps
        /// </summary>
        public ISomeipCollectionProps CollectionProps
        {
            get { return _collectionProps; }
            // Each non-null child assigned here gets this object as its parent. Assigning null
            // just drops the child.
            set { _collectionProps = value; if (value != null) value.ParentElement = this; }
        }

        /// <summary>
        /// Implementation of MethodRef
        /// </summary>
        public ISomeipMethodDeploymentObjectRef MethodRef
        {
            get 
            {
                // Lazy creation means this getter never returns null, so the MethodRef != null
                // checks elsewhere always pass and may create the reference as a side effect.
                if(_methodRef == null)
                {
                    _methodRef = new SomeipMethodDeploymentObjectRef(this);
                }
                return _methodRef; 
            }
        }

        /// <summary>
        /// Implementation of CreateCollectionProps
        /// </summary>
        public ISomeipCollectionProps CreateCollectionProps()
        {
            // Assigning through the property sets the parent link and replaces any earlier
            // CollectionProps.
            CollectionProps = V4xxMain.Factory.CreateSomeipCollectionProps();
            return CollectionProps;
        }
        #endregion

        #region interface IVisitable

        /// <summary>
        /// Implementation of AcceptVisitor
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role"></param>
        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            if (IsDeleted)
            {
                return;
            }
			visitor.Visit( this, role );
            // Children are visited at one level deeper. For example, entering at level 2 with
            // MaxLevel 2 raises the level to 3, so neither child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && CollectionProps != null)
            {
                CollectionProps.AcceptVisitor( visitor, "CollectionProps");
            }
            // Because the getter creates MethodRef on demand, only the level test really decides
            // whether this branch runs.
            if (visitor.CurrentLevel <= visitor.MaxLevel && MethodRef != null)
            {
                MethodRef.AcceptVisitor( visitor, "MethodRef");
            }
            // Restores the level so that siblings visited after this object see the same depth.
            visitor.CurrentLevel--;
        }
        #endregion
        #region interface IAutosarObject

        /// <summary>
        /// Implements TypeDescriptor
        /// </summary>
        /// <returns></returns>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ( _typeDescriptor == null )
                {
                    #region create typeDescriptor
                    _typeDescriptor = new TypeDescriptor( typeof( SomeipMethodProps ) );
                    _typeDescriptor.XsdName = "SOMEIP-METHOD-PROPS";
                    // XsdName is the XML tag, while QualifiedName is the class name used in
                    // messages such as the read-only error below.
                    _typeDescriptor.QualifiedName = "SomeipMethodProps";
                    _typeDescriptor.Description = "This meta-class allows to set configuration options for a method in the service instance.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ISomeipMethodPropsHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.PropertyDescriptors.Add( ISomeipMethodPropsHelper.TypeDescriptor.PropertyDescriptors[ "CollectionProps" ] );
                    _typeDescriptor.PropertyDescriptors.Add( ISomeipMethodPropsHelper.TypeDescriptor.PropertyDescriptors[ "MethodRef" ] );
                    #endregion
                }
                                    
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// GetTypeDescriptor returns teh static TypeDescriptor instance
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Get the property value
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue( string propertyName, ref bool found)
        {
            // Base-class properties take precedence, and the local names are tried only when the
            // base reports not found.
            var result =  base.GetPropertyValue( propertyName, ref found );
            if ( found ) return result;
             
            switch ( propertyName )
            {
                case "CollectionProps": found = true; return CollectionProps;
                case "MethodRef": found = true; return MethodRef;
                default: found = false; return null;
            }
        }

        /// <summary>
        /// Set the property value
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue( string propertyName, object value)
        {
            if ( base.SetPropertyValue( propertyName, value) ) return true;
            switch ( propertyName )
            {
                  // A value of the wrong type becomes null through the as-cast and removes the
                  // current child.
                  case "CollectionProps": CollectionProps = value as ISomeipCollectionProps; break;
                // Setting MethodRef by name always throws. Its target is changed on the reference
                // object itself.
                case "MethodRef": throw new AutosarArgumentOutOfRangeException ("Object reference property '" + TypeDescriptor.QualifiedName + "." + propertyName + "' is readonly." );
                default: return false; 
            }
            return true;
        }
        /// <summary>
        /// Helper method for deleting an element, need for removing runtimeObjects
        /// </summary>
        /// <param name="objectToBeDeleted"></param>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
            // The child is first asked to clear its own children, by passing null, and is then
            // flagged as deleted, before it is checked against this object's children.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild( null );
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument, or the current CollectionProps, clears the CollectionProps slot.
            // Only this slot can be emptied, so any other object, MethodRef included, ends at the
            // exception after already being flagged as deleted.
            if ( objectToBeDeleted == null || CollectionProps == objectToBeDeleted )
            {
                CollectionProps = null;
                return;
             }
            throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
        }
        /// <summary>
        /// Writes teh element as XML
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml( XmlWriter xmlWriter )
        {
            // Base elements come first, then children in a fixed order that ReadElementsFromXml
            // expects.
            base.WriteElementsAsXml( xmlWriter );
            // CollectionProps
            if (CollectionProps != null)
            {
                xmlWriter.WriteStartElement( "COLLECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                CollectionProps.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement();
            }
            // MethodRef
            if ( MethodRef != null && !string.IsNullOrEmpty(MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement( "METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                MethodRef.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads teh element data from a XmlReader
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml( XmlReader xmlReader )
        {
            // Each matched branch consumes one element and advances the reader, so the reader can
            // reach both children in one call only if COLLECTION-PROPS comes before METHOD-REF.
            base.ReadElementsFromXml( xmlReader );
            // CollectionProps
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLLECTION-PROPS")
            {
                // A fresh child replaces any existing one, and its content is read from the
                // current element.
                CollectionProps = CreateCollectionProps();
                CollectionProps.ReadFromXml( xmlReader );
                // Moves past the child's element so that the next check sees the following node.
                xmlReader.Read();
            }
            // MethodRef
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                // The existing lazily created reference is filled in rather than replaced.
                MethodRef.ReadFromXml( xmlReader );
                xmlReader.Read();
            }
        }
        #endregion
    }
}
