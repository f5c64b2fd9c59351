/*
 * Models a reference that locates one data prototype inside a system through a chain of context
 * references: a root composition, any number of component prototypes, a port, a root data
 * prototype, any number of composite element prototypes, and the target data prototype. Every
 * reference and collection is created on first read by its property getter, so the visitor,
 * generic property access and XML code all go through the getters and never see a null. XML
 * elements are written in one fixed order, and reading expects that same order, consuming each
 * matching element in turn. Type metadata is built once into a static descriptor that marks the
 * class as removed and reuses the property descriptors of the interface helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Collections.Generic;
using CmnFnd = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF REMOVED!!!
  /// Reference to an application data prototype.
  /// </summary>
  public class ApplicationDataPrototypeInSystemInstanceRef : CmnFnd.AutosarObject, IApplicationDataPrototypeInSystemInstanceRef
  {
    #region Fields
    /// <summary>
    /// These backing fields stay null until the matching getter first runs; from then on the getter
    /// creates nothing new and returns the same instance, with this object as its parent.
    /// </summary>
    private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
    private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
    private IPortPrototypeObjectRef _contextPortRef;
    private IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;
    private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
    private IDataPrototypeObjectRef _targetDataPrototypeRef;
    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion
    #region Constructors
    public ApplicationDataPrototypeInSystemInstanceRef()
      : base()
    {
    }

    public ApplicationDataPrototypeInSystemInstanceRef( IAutosarObjectBase parent )
      : base( parent )
    {
    }

    #endregion
    #region Properties
    public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
    {
      get
      {
        if ( _contextCompositionRef == null )
          _contextCompositionRef = new RootSwCompositionPrototypeObjectRef( this );
        return _contextCompositionRef;
      }
    }

    public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
    {
      get
      {
        if ( _contextComponentRefs == null )
          _contextComponentRefs = new SwComponentPrototypeObjectRefCollection( this );
        return _contextComponentRefs;
      }
    }

    public IPortPrototypeObjectRef ContextPortRef
    {
      get
      {
        if ( _contextPortRef == null )
          _contextPortRef = new PortPrototypeObjectRef( this );
        return _contextPortRef;
      }
    }

    public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
    {
      get
      {
        if ( _rootDataPrototypeRef == null )
          _rootDataPrototypeRef = new AutosarDataPrototypeObjectRef( this );
        return _rootDataPrototypeRef;
      }
    }

    public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
    {
      get
      {
        if ( _contextDataPrototypeRefs == null )
          _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection( this );
        return _contextDataPrototypeRefs;
      }
    }

    public IDataPrototypeObjectRef TargetDataPrototypeRef
    {
      get
      {
        if ( _targetDataPrototypeRef == null )
          _targetDataPrototypeRef = new DataPrototypeObjectRef( this );
        return _targetDataPrototypeRef;
      }
    }

    #endregion
    #region Methods

    /// <summary>
    /// Deleted objects are skipped along with all their children. Otherwise the visitor sees this
    /// object first, then the children one level deeper.
    /// </summary>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      if ( IsDeleted )
        return;

      // Visit root element
      visitor.Visit( this, role );

      // Visit children just at sufficient level
      ++visitor.CurrentLevel;
      // Each child is visited only while CurrentLevel is at most MaxLevel. For example, with
      // MaxLevel 0 and CurrentLevel 0 on entry, the increment gives 1, so no child is visited.
      // Single references always pass the null test because their getters create them; collections
      // are skipped when empty.
      if ( visitor.CurrentLevel <= visitor.MaxLevel && ContextCompositionRef != null )
        ContextCompositionRef.AcceptVisitor( visitor, "ContextCompositionRef" );
      if ( visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRefs.Count > 0 )
        ContextComponentRefs.AcceptVisitor( visitor, "ContextComponentRefs" );
      if ( visitor.CurrentLevel <= visitor.MaxLevel && ContextPortRef != null )
        ContextPortRef.AcceptVisitor( visitor, "ContextPortRef" );
      if ( visitor.CurrentLevel <= visitor.MaxLevel && RootDataPrototypeRef != null )
        RootDataPrototypeRef.AcceptVisitor( visitor, "RootDataPrototypeRef" );
      if ( visitor.CurrentLevel <= visitor.MaxLevel && ContextDataPrototypeRefs.Count > 0 )
        ContextDataPrototypeRefs.AcceptVisitor( visitor, "ContextDataPrototypeRefs" );
      if ( visitor.CurrentLevel <= visitor.MaxLevel && TargetDataPrototypeRef != null )
        TargetDataPrototypeRef.AcceptVisitor( visitor, "TargetDataPrototypeRef" );
      // Restores the depth so that the caller's later siblings are visited at the same level as
      // this object.
      --visitor.CurrentLevel;
    }

    #region Type descriptor

    /// <summary>
    /// Hides the base class descriptor so that this type reports its own metadata.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          _typeDescriptor = new CmnFnd.TypeDescriptor( typeof( ApplicationDataPrototypeInSystemInstanceRef ) );
          // Set properties of the class type
          _typeDescriptor.XsdName = "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "ApplicationDataPrototypeInSystemInstanceRef";
          _typeDescriptor.Description = "LifeCycleStatus = REMOVED!!!";
          // Links to the AutosarObject descriptor so that inherited properties can be found
          // through the base chain.
          _typeDescriptor.BaseTypeDescriptor = CmnFnd.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "removed";

          // Add realized interface type descriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpInstanceRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( CmnFnd.IAutosarObjectHelper.TypeDescriptor );
          // Add property type descriptors
          _typeDescriptor.PropertyDescriptors.Add( IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"] );
          _typeDescriptor.PropertyDescriptors.Add( IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"] );
          _typeDescriptor.PropertyDescriptors.Add( IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"] );
          _typeDescriptor.PropertyDescriptors.Add( IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeRef"] );
          _typeDescriptor.PropertyDescriptors.Add( IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"] );
          _typeDescriptor.PropertyDescriptors.Add( IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"] );
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion
    #region Property access methods

    /// <summary>
    /// The base class is asked first, so an inherited property with the same name wins. A name that
    /// neither the base class nor this class knows returns null with found set to false.
    /// </summary>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      object obj = base.GetPropertyValue( propertyName, ref found );
      if ( found ) return obj;

      if ( propertyName == "ContextCompositionRef" )
      {
        found = true;
        return this.ContextCompositionRef;
      }
      if ( propertyName == "ContextComponentRefs" )
      {
        found = true;
        return this.ContextComponentRefs;
      }
      if ( propertyName == "ContextPortRef" )
      {
        found = true;
        return this.ContextPortRef;
      }
      if ( propertyName == "RootDataPrototypeRef" )
      {
        found = true;
        return this.RootDataPrototypeRef;
      }
      if ( propertyName == "ContextDataPrototypeRefs" )
      {
        found = true;
        return this.ContextDataPrototypeRefs;
      }
      if ( propertyName == "TargetDataPrototypeRef" )
      {
        found = true;
        return this.TargetDataPrototypeRef;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once a property is handled and false for unknown names. The single references
    /// are read-only here and throw; their contents change through the objects the getters return.
    /// </summary>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      if ( base.SetPropertyValue( propertyName, value ) )
        return true;

      if ( propertyName == "ContextCompositionRef" )
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ApplicationDataPrototypeInSystemInstanceRef.ContextCompositionRef' is readonly." );
      if ( propertyName == "ContextComponentRefs" )
      {
        // The collection is cleared before the value is cast. If value is not an enumerable of
        // this element type, the cast yields null and GetEnumerator throws, leaving the collection
        // empty.
        this.ContextComponentRefs.Clear();
        IEnumerator<ISwComponentPrototypeObjectRef> enumerator_ContextComponentRefs = ( value as IEnumerable<ISwComponentPrototypeObjectRef> ).GetEnumerator();
        while ( enumerator_ContextComponentRefs.MoveNext() )
        {
          ISwComponentPrototypeObjectRef substitute_ContextComponentRefs = enumerator_ContextComponentRefs.Current;
          this.ContextComponentRefs.Add( substitute_ContextComponentRefs );
        }
        return true;
      }
      if ( propertyName == "ContextPortRef" )
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ApplicationDataPrototypeInSystemInstanceRef.ContextPortRef' is readonly." );
      if ( propertyName == "RootDataPrototypeRef" )
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ApplicationDataPrototypeInSystemInstanceRef.RootDataPrototypeRef' is readonly." );
      if ( propertyName == "ContextDataPrototypeRefs" )
      {
        // Same whole-collection replacement as for ContextComponentRefs, with the same clearing
        // before the cast.
        this.ContextDataPrototypeRefs.Clear();
        IEnumerator<IApplicationCompositeElementDataPrototypeObjectRef> enumerator_ContextDataPrototypeRefs = ( value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef> ).GetEnumerator();
        while ( enumerator_ContextDataPrototypeRefs.MoveNext() )
        {
          IApplicationCompositeElementDataPrototypeObjectRef substitute_ContextDataPrototypeRefs = enumerator_ContextDataPrototypeRefs.Current;
          this.ContextDataPrototypeRefs.Add( substitute_ContextDataPrototypeRefs );
        }
        return true;
      }
      if ( propertyName == "TargetDataPrototypeRef" )
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ApplicationDataPrototypeInSystemInstanceRef.TargetDataPrototypeRef' is readonly." );

      return false;
    }

    #endregion
    #region Serialize/Deserialize 

    /// <summary>
    /// Base elements come first. A single reference is written only when its TargetPath is
    /// non-empty, so a reference that the getter created but never set produces no element. Each
    /// collection item becomes its own element; two component references give two
    /// CONTEXT-COMPONENT-REF elements.
    /// </summary>
    public override void WriteElementsAsXml( XmlWriter xmlWriter )
    {
      base.WriteElementsAsXml( xmlWriter );

      if ( this.ContextCompositionRef != null && !string.IsNullOrEmpty( ContextCompositionRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( "CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl );
        ContextCompositionRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      if ( ContextComponentRefs.Count > 0 )
      {
        foreach ( ISwComponentPrototypeObjectRef _ContextComponentRef in ContextComponentRefs )
        {
          xmlWriter.WriteStartElement( "CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl );
          _ContextComponentRef.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }
      }
      if ( this.ContextPortRef != null && !string.IsNullOrEmpty( ContextPortRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( "CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl );
        ContextPortRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      if ( this.RootDataPrototypeRef != null && !string.IsNullOrEmpty( RootDataPrototypeRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( "ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl );
        RootDataPrototypeRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      if ( ContextDataPrototypeRefs.Count > 0 )
      {
        foreach ( IApplicationCompositeElementDataPrototypeObjectRef _ContextDataPrototypeRef in ContextDataPrototypeRefs )
        {
          xmlWriter.WriteStartElement( "CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl );
          _ContextDataPrototypeRef.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }
      }
      if ( this.TargetDataPrototypeRef != null && !string.IsNullOrEmpty( TargetDataPrototypeRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( "TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl );
        TargetDataPrototypeRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// The reader is expected to stand on the first child element once the base class has read its
    /// own elements. Each block checks the current node, so an element that appears out of the
    /// write order is left for whatever reads after this method.
    /// </summary>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      base.ReadElementsFromXml( xmlReader );

      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF" )
      {
        this.ContextCompositionRef.ReadFromXml( xmlReader );
        // Moves past the node where ReadFromXml stops, so that the next check sees the following
        // element.
        xmlReader.Read();
      }
      // A loop, because the component references repeat; each one is appended through AddNew
      // before it is filled.
      while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF" )
      {
        this.ContextComponentRefs.AddNew().ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF" )
      {
        this.ContextPortRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF" )
      {
        this.RootDataPrototypeRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      // Repeating element, handled the same way as the component references, with each entry
      // appended through AddNew.
      while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF" )
      {
        this.ContextDataPrototypeRefs.AddNew().ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF" )
      {
        this.TargetDataPrototypeRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
    }

    #endregion
    #endregion
  }
}
