using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Validation;

namespace torneTec.DomainClasses.Autosar.Foundation
{
   /// <summary>
   /// Utility class for Xml formatting
   /// </summary>
   public static class XmlFormatUtilities
   {
      /// <summary>
      /// Tries to parse an string representation of an enum value and submits a data validation error EnumValueOutOfRange if this fails.
      /// </summary>
      /// <typeparam name="TEnum">The enum type</typeparam>
      /// <param name="enumValueAsString">String representation of the value to parse</param>
      /// <param name="enumValue">Parsed enum value</param>
      /// <param name="element">Autosar element containing the value</param>
      /// <param name="propertyName">Name of the property with the value</param>
      /// <returns></returns>
      public static bool TryParseEnum<TEnum> (this string enumValueAsString, out TEnum enumValue, IAutosarObjectBase element, string propertyName) where TEnum : struct
      {
         // Enum.TryParse accepts member names case-sensitively and also accepts numeric strings.
         if ( Enum.TryParse( enumValueAsString, out enumValue ) )
         {
            return true;
         }

         // we need to find the ElementPath
         // search in Element and all ancestors for the element path.
         string elementPath;
         // A referrable element reports its own path. Otherwise the nearest referrable ancestor's
         // path is used with "/..." appended, for example "/Pkg/Comp/...". Without such an
         // ancestor, the type name is used.
         var referrable = element as IAutosarReferrableObject;
         if ( referrable != null )
         {
            elementPath = referrable.ElementPath;
         }
         else
         {
            var ancestor = element.GetAncestor<IAutosarReferrableObject>();
            elementPath = ancestor != null && ancestor.ElementPath != null
                             ? ancestor.ElementPath + "/..."
                             : element.GetType().Name;
         }

         // With the default data format validator, EnumValueOutOfRange is a fatal issue. This call
         // therefore throws FatalValidationEventException unless a handler cancels validation or
         // sets the severity to None.
         FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(elementPath, propertyName, enumValueAsString));
         return false;
      }

      public static void HandleUnexpectedXmlNode(this XmlReader xmlReader, IAutosarObject currentObject, string parentNodeQualifiedName)
      {
         // Line and column are passed only when the reader tracks line info. Otherwise the
         // factory's -1 defaults leave the location out of the text.
         IXmlLineInfo lineInfo = xmlReader as IXmlLineInfo;
         if ( lineInfo != null && lineInfo.HasLineInfo() )
         {
            FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name, lineInfo.LineNumber, lineInfo.LinePosition));
         }
         else
         {
            FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name));
         }
         // An element with content is skipped up to its own end tag, matched by depth, local name
         // and namespace. Nested elements with the same name are skipped along with it.
         if ( xmlReader.NodeType == XmlNodeType.Element )
         {
            int initDepth = xmlReader.Depth;
            var initName = xmlReader.LocalName;
            var initNamespaceUri = xmlReader.NamespaceURI;
            if ( !xmlReader.IsEmptyElement )
            {
               do
               {
                  xmlReader.Read();
                  if ( xmlReader.Depth < initDepth )
                  {
                     // This should never happen !
                     throw new Exception( "This should never happen!" );
                  }
               } while ( xmlReader.NodeType != XmlNodeType.EndElement
                         || xmlReader.Depth != initDepth
                         || xmlReader.LocalName != initName
                         || xmlReader.NamespaceURI != initNamespaceUri );
            }
         }

         // This Read moves past the end tag, the empty element or the non-element node. The reader
         // is left on the node after the unexpected one.
         xmlReader.Read();
      }

      public static void CheckTextNode(this XmlReader xmlReader, IAutosarObject currentObject, string parentNodeQualifiedName)
      {
         // check for text that is correctly being handled in the ReadElementsFromXml method
         if ( xmlReader.NodeType == XmlNodeType.Text )
         {
            return;
         }
         // End elements close the parent node and are not reported.
         if ( xmlReader.NodeType == XmlNodeType.EndElement )
         {
            return;
         }
         IXmlLineInfo lineInfo = xmlReader as IXmlLineInfo;
         if ( lineInfo != null && lineInfo.HasLineInfo() )
         {
            FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name, lineInfo.LineNumber, lineInfo.LinePosition));
         }
         else
         {
            FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name));
         }
         // This stops on an end element whose qualified name equals parentNodeQualifiedName and
         // does not read past it.
         if ( xmlReader.NodeType == XmlNodeType.Element && !xmlReader.IsEmptyElement )
         {
            do
            {
               xmlReader.Read();
            } while ( xmlReader.NodeType != XmlNodeType.EndElement
                      || xmlReader.Name != parentNodeQualifiedName );
         }
      }
   }
}
