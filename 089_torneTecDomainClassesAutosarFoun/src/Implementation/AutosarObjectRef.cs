using System.Xml;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation 
{
   /// <summary>
   /// Common base class for object references.
   /// </summary>
   /// <remarks>
   /// This is actually a base class for generic references (like XREF), which are unrestricted 
   /// in the sense that they can point to any referrable element. For restricted references 
   /// (like CP-PORT-PROTOTYPE-REF), which are restricted to a certain type or interface, 
   /// the class AutosarRef should be used.
   /// </remarks>
   public abstract class AutosarObjectRef : AutosarObject, IAutosarObjectRef
   {
      /// <summary>
      /// The cached target. _targetPath keeps the last known path, so the reference can be resolved
      /// again after the target is deleted.
      /// </summary>
      private IAutosarReferrableObject _targetAsReferrable;
      private string _base;
      private string _index;
      private string _targetPath;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Initializes a new instance.
      /// </summary>
      public AutosarObjectRef()
      {
      }

      /// <summary>
      /// Initializes a new instance with the given parent element.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public AutosarObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Gets or sets the name of the BASE package the target path is relative to.
      /// </summary>
      /// <value>The base.</value>
      public string Base
      {
         get { return _base; }
         set { _base = value; }
      }

      /// <summary>
      /// Gets or sets the index.
      /// </summary>
      /// <value>The index.</value>
      public string Index
      {
         get { return _index; }
         set { _index = value; }
      }

      /// <summary>
      /// Gets or sets the path of the referenced element, made relative to the BASE package where possible.
      /// </summary>
      /// <value>The target path.</value>
      public string TargetPath
      {
         get
         {
            // A connected target refreshes the stored path, so moves and renames show up here. A
            // deleted target is dropped, and the path it reported is kept.
            if (_targetAsReferrable != null)
            {
               _targetPath = _targetAsReferrable.ElementPath;
               if (_targetAsReferrable.IsDeleted)
               {
                  _targetAsReferrable = null;
               }
            }
            // Only absolute paths are shortened, and only when they lie strictly below the BASE
            // package. For example, base "/A/B" and target "/A/B/C/D" give "C/D". The field itself
            // is overwritten, so later reads and Connect use the relative form.
            if (_targetPath != null && _targetPath.StartsWith(FoundationMain.PathSeparatorChar.ToString()))
            {
               IAutosarReferrableObject basePackage = BaseAsReferrable;
               if (basePackage != null)
               {
                  string basePath = basePackage.ElementPath + "/";
                  if (_targetPath.StartsWith(basePath) && _targetPath.Length > basePath.Length)
                  {
                     _targetPath = _targetPath.Substring(basePath.Length);
                  }
               }
            }
            return _targetPath;
         }
         set
         {
            // Setting a path drops the cached target. The next Connect resolves it again.
            _targetPath = value;
            _targetAsReferrable = null;
         }
      }

      /// <summary>
      /// Gets the base object that belongs to [targetPath].
      /// </summary>
      /// <value>
      /// The referenced base object.
      /// </value>
      public IAutosarReferrableObject BaseAsReferrable
      {
         get
         {
            // The nearest package-foundation ancestor, starting with this object itself, resolves
            // Base. A null Base is passed on as it is.
            for (IAutosarObjectBase current = this; current != null; current = current.ParentElement)
            {
               IAutosarPackageFoundation package = current as IAutosarPackageFoundation;
               if (package != null)
               {  
                  return package.GetBasePackage(Base);                  
               }
            }
            return null;
         }
      }

      /// <summary>
      /// Retrieves the referenced object instance (e.g. to determine if it has been deleted in the meantime).
      /// </summary>
      /// <value>
      /// The referenced object.
      /// </value>
      public IAutosarReferrableObject TargetAsReferrable
      {
         get
         {
            return Connect();
         }
         set
         {
            // Clearing a connected target keeps its current path, so the reference stays textual
            // instead of becoming empty.
            if (value == null && _targetAsReferrable != null)
            {
               _targetPath = _targetAsReferrable.ElementPath;
            }
            _targetAsReferrable = value;
         }
      }

      /// <summary>
      /// Retrieves the element from the target path, referencing the BASE package as root directory.
      /// </summary>
      /// <returns>The retrieved element.</returns>
      public IAutosarReferrableObject Connect()
      {
         // connect to target element ...
         if (_targetAsReferrable != null)
         {
            // After a deletion, the last path is kept and resolved again below. That lookup may
            // find a different element at the same path.
            if (_targetAsReferrable.IsDeleted)
            {
               // If the element has been deleted in the meantime, we need to clear the reference    
               _targetPath = _targetAsReferrable.ElementPath;
               _targetAsReferrable = null;
            }
            else
            {
               return _targetAsReferrable;
            }
         }

         // An empty path, or "/" alone, never resolves.
         if (string.IsNullOrEmpty(_targetPath) || _targetPath == FoundationMain.PathSeparatorChar.ToString())
         {
            return null;
         }

         for (IAutosarObjectBase current = this; current != null; current = current.ParentElement)
         {
            IAutosarPackageFoundation package = current as IAutosarPackageFoundation;
            if (package != null)
            {  
               // The result is cached even when null. A null result means the next call searches
               // again.
               _targetAsReferrable = package.GetElementByPath(_targetPath, _base);
               return _targetAsReferrable;
            }
         }
         return null;
      }

      
      /// <inheritdoc/>
      public override int CompareTo(object obj)
      {
         IAutosarObjectRef autosarObjectRef = obj as IAutosarObjectRef;

         // Any reference sorts after null. Objects that are not references fall back to the base
         // comparison.
         if (autosarObjectRef == null)
         {
            if (obj == null)
            {
               return 1;
            }
            else
            {
               return base.CompareTo(obj);
            }
         }

         string thisTarget = TargetPath;
         string refTarget = autosarObjectRef.TargetPath;
         // Ordering uses the target path first and then Base, with null sorting before non-null in
         // both. Full ties fall to the base comparison. TargetPath may rewrite stored paths to
         // relative form while comparing.
         if (thisTarget != null && refTarget != null)
         {
            int result = string.Compare(thisTarget, refTarget, FoundationMain.StringComparisonMode);
            if (result != 0)
            {
               return result;
            }     
         }
         else if (thisTarget != null)
         {
            return 1;
         }
         else if (refTarget != null)
         {
            return -1;
         }
            
         if (Base != null && autosarObjectRef.Base != null)
         {
            int result = string.Compare(Base, autosarObjectRef.Base, FoundationMain.StringComparisonMode);
            if (result != 0)
            {
               return result;
            }     
         }
         else if (Base != null)
         {
            return 1;
         }
         else if (autosarObjectRef.Base != null)
         {
            return -1;
         }

         return base.CompareTo (obj);
      }

      /// <summary>
      /// Disconnects the element from the reference.
      /// </summary>
      public virtual void Disconnect()
      {
         // Only a deleted target is released. A live target stays connected.
         if (_targetAsReferrable != null && _targetAsReferrable.IsDeleted)
         {
            _targetPath = _targetAsReferrable.ElementPath;
            _targetAsReferrable = null;
         }
      }

      /// <summary>
      /// Gets the description of the corresponding type according to its role within the meta-model.
      /// </summary>
      /// <value>The type descriptor.</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and shared by all instances.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor( typeof( AutosarObjectRef ) );
               _typeDescriptor.XsdName = "AutosarObjectRef";
               _typeDescriptor.QualifiedName = "AutosarObjectRef";
               _typeDescriptor.Description = "Common base class for object references.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
               // The property descriptors are reused from the interface descriptor, looked up by
               // name.
               _typeDescriptor.PropertyDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor.PropertyDescriptors[ "Base" ] );
               _typeDescriptor.PropertyDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor.PropertyDescriptors[ "Index" ] );
               _typeDescriptor.PropertyDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor.PropertyDescriptors[ "TargetPath" ] );
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of the actual type this object belongs to.
      /// </summary>
      /// <returns>The type's descriptor object.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }


      /// <inheritdoc/>
      public override object GetPropertyValue( string propertyName, ref bool found )
      {
         // Properties of the base class take precedence. The names below match exactly and
         // case-sensitively.
         object retVal = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return retVal;
         }
         if (propertyName == "Base")
         {
            found = true;
            return Base;
         }
         if (propertyName == "Index")
         {
            found = true;
            return Index;
         }
         if (propertyName == "TargetPath")
         {
            found = true;
            return TargetPath;
         }
         found = false;
         return null;
      }

      /// <inheritdoc/>
      public override bool SetPropertyValue ( string propertyName, object value )
      {
         if ( base.SetPropertyValue( propertyName, value ) )
         {
            return true;
         }
         if ( propertyName == "Base" )
         {
            // Values that are not strings are stored as null, not converted.
            Base = value as string;
            return true;
         }
         if ( propertyName == "Index" )
         {
            Index = value as string;
            return true;
         }
         if ( propertyName == "TargetPath" )
         {
            // This goes through the setter, so any connected target is dropped.
            TargetPath = value as string;
            return true;
         }
         return false;
      }

      /// <inheritdoc/>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // Attributes are written only when non-null. An empty string still produces an empty
         // attribute.
         if ( Base != null )
         {
            xmlWriter.WriteStartAttribute( "BASE" );
            xmlWriter.WriteString( Base );
            xmlWriter.WriteEndAttribute();
         }
         if ( Index != null )
         {
            xmlWriter.WriteStartAttribute( "INDEX" );
            xmlWriter.WriteString( Index );
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <inheritdoc/>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The getter is used, so the path is written relative to BASE where possible.
         xmlWriter.WriteString( TargetPath );
      }

      /// <inheritdoc/>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // This runs once per attribute. Attributes other than BASE and INDEX are ignored here.
         if ( xmlReader.LocalName == "BASE" )
         {
            Base = xmlReader.ReadContentAsString();
            return;
         }
         if ( xmlReader.LocalName == "INDEX" )
         {
            Index = xmlReader.ReadContentAsString();
            return;
         }
      }

      /// <inheritdoc/>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Only a text node is read as the path. Reading its content moves the reader past it.
         if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
         {
            TargetPath = xmlReader.ReadContentAsString();
         }
      }
   }
}
