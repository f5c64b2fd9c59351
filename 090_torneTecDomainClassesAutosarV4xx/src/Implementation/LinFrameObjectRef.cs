/*
 * Represents a reference to a LIN frame, keeping the frame subtype (Dest) next to the target held
 * by the base reference, plus an optional blueprint value. Assigning Target stores the object in
 * the base reference and sets Dest from the object's runtime interface. Reading Target hands back
 * the stored object only while Dest names a known subtype. Dest and BlueprintValue can be read and
 * written by property name after the base class has had its turn, and they are serialized as the
 * DEST and BLUEPRINT-VALUE XML attributes. One type descriptor is built lazily and cached in a
 * static field shared by all instances.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinFrameObjectRef : AutosarObjectRef, ILinFrameObjectRef
    {

      /// <summary>
      /// this  variable should provide the type of an LinFrame
      /// </summary>
      private LinFrameSubtypesEnum _dest;

      /// <summary>
      /// While this is null, WriteAttributesAsXml leaves out the BLUEPRINT-VALUE attribute.
      /// </summary>
      private string _blueprintValue;

      /// <summary>
      /// Filled on the first read of TypeDescriptor and reused from then on.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public LinFrameObjectRef()
        : base()
      {
      }

      public LinFrameObjectRef(IAutosarObjectBase parent)
        : base(parent)
      {
      }

      public LinFrameSubtypesEnum Dest
      {
        get
        {
          return this._dest;
        }
        set
        {
          this._dest = value;
        }

      }

      public string BlueprintValue
      {
        get
        {
          return this._blueprintValue;
        }
        set
        {
          this._blueprintValue = value;
        }

      }


      public ILinFrame Target
      {
        get
        {
          // Each listed subtype returns the base target cast with as, so a stored object that is
          // not an ILinFrame comes back as null; any other Dest value returns null even when a
          // target is stored.
          switch(Dest)
          {
            case LinFrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME:
              return TargetAsReferrable as ILinFrame;
            case LinFrameSubtypesEnum.LIN_SPORADIC_FRAME:
              return TargetAsReferrable as ILinFrame;
            case LinFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME:
              return TargetAsReferrable as ILinFrame;
            case LinFrameSubtypesEnum.LIN_FRAME:
              return TargetAsReferrable as ILinFrame;
            default:
              return null;
          }
        }
        set
       {
          // The target is stored first, and Dest is then set by checking the specific interfaces
          // before ILinFrame, so an object that implements one of them and ILinFrame gets the
          // specific subtype. A null value matches no branch and leaves Dest unchanged.
          TargetAsReferrable = (IAutosarReferrableObject)value;
          if (value is ILinEventTriggeredFrame)
            this.Dest = LinFrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME;
          else if (value is ILinSporadicFrame)
            this.Dest = LinFrameSubtypesEnum.LIN_SPORADIC_FRAME;
          else if (value is ILinUnconditionalFrame)
            this.Dest = LinFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
          else if (value is ILinFrame)
            this.Dest = LinFrameSubtypesEnum.LIN_FRAME;
          else if (value == null)
            if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
        }
      }

      /// <summary>
      /// These typed views go through Target, so they return null whenever Dest or the actual
      /// object type does not match; for example, a sporadic frame read through this property
      /// yields null.
      /// </summary>
      public ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame
      {
        get
        {
          return this.Target as ILinEventTriggeredFrame;
        }
        set
        {
          this.Target = value;
        }
      }

      public ILinSporadicFrame TargetAsLinSporadicFrame
      {
        get
        {
          return this.Target as ILinSporadicFrame;
        }
        set
        {
          this.Target = value;
        }
      }

      public ILinUnconditionalFrame TargetAsLinUnconditionalFrame
      {
        get
        {
          return this.Target as ILinUnconditionalFrame;
        }
        set
        {
          this.Target = value;
        }
      }


      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted reference is not passed to the visitor.
         if(IsDeleted)
          return;
        visitor.Visit(this, role);
      }

      public static new ITypeDescriptor TypeDescriptor
      {
        get
        {
          // The descriptor takes the Dest property descriptor from the LIN frame ref interface
          // helper and BlueprintValue from the generic ref helper; this first-use setup takes no
          // lock.
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(LinFrameObjectRef));
            _typeDescriptor.XsdName = "LinFrameObjectRef";
            _typeDescriptor.QualifiedName = "LinFrameObjectRef";
            _typeDescriptor.Description = "Object reference class. Valid target types are:     LinEventTriggeredFrame     LinSporadicFrame     LinUnconditionalFrame";
            _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = @"valid";


            ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ILinFrameObjectRefHelper.TypeDescriptor);
            ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectRefHelper.TypeDescriptor);
            ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IRefHelper.TypeDescriptor);
            ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

            ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(ILinFrameObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
            ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          }
          return _typeDescriptor;
        }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
        return LinFrameObjectRef.TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
        // Names the base class knows are answered first; found is reset to false only when neither
        // local name matches.
        object baseResult = base.GetPropertyValue(propertyName, ref found);
        if (found)
          return baseResult;

        if (propertyName == "Dest")
        {
          found = true;
          return this.Dest;
        }
        if (propertyName == "BlueprintValue")
        {
          found = true;
          return this.BlueprintValue;
        }
        found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
        if (base.SetPropertyValue(propertyName, value))
          return true;

        if (propertyName == "Dest")
        {
          // Unboxing requires a boxed LinFrameSubtypesEnum (or its underlying integer type); any
          // other object throws InvalidCastException, and null throws NullReferenceException.
          this.Dest = (LinFrameSubtypesEnum)value;
          return true;
        }
        if (propertyName == "BlueprintValue")
        {
          // The as cast turns a value that is not a string into null, which clears the blueprint
          // value.
          this.BlueprintValue = value as string;
          return true;
        }
        return false;
      }

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
        base.WriteAttributesAsXml(xmlWriter);

        xmlWriter.WriteStartAttribute("DEST");
        // DEST is always written, with underscores turned into hyphens, so LIN_SPORADIC_FRAME is
        // written as LIN-SPORADIC-FRAME.
        xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
        xmlWriter.WriteEndAttribute();
        if (this.BlueprintValue != null)
        {
          xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
          xmlWriter.WriteString(this.BlueprintValue);
          xmlWriter.WriteEndAttribute();
        }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
        base.ReadAttributesFromXml(xmlReader);

        // Each call handles only the attribute the reader is currently on and returns once it has
        // been read.
        if (xmlReader.LocalName == "DEST")
        {
          LinFrameSubtypesEnum value;
          // Hyphens are turned back into underscores before parsing; Dest is assigned only when
          // parsing succeeds, so otherwise it keeps its earlier value.
          if (XmlFormatUtilities.TryParseEnum<LinFrameSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "Dest"))
            this.Dest = value;
          return;
        }
        if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        {
          this.BlueprintValue = xmlReader.ReadContentAsString();
          return;
        }
      }
    }
}
