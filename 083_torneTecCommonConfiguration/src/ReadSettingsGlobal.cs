/*
 * Reads typed settings only from the global XML settings handler; local settings are not
 * consulted. Every Read method goes through one generic helper that fetches the raw string from
 * the handler. The helper converts that string to the requested type with invariant number
 * formatting and returns the caller's default when no value exists. Section names and value names
 * are returned as copies wrapped in SubSections and ValueNames.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <remarks/>
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("D88BEDF6-D3E2-4167-88B8-150B1FFBD2C5")]
   [ComVisible(true)]
   public class ReadSettingsGlobal : IReadSettingsGlobal
   {
      /// <summary>
      /// Handler for global settings.
      /// </summary>
      private XmlSettingsHandler globalXmlHandler = null;

      /// <summary>
      /// Initializes a new instance of the <see cref="ReadSettingsGlobal"/> class.
      /// </summary>
      public ReadSettingsGlobal()
      {
         // The handler obtained here serves every later call on this object.
         globalXmlHandler = XmlSettingsHandler.GetGlobalInstance();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ReadSettingsGlobal"/> class.
      /// </summary>
      /// <param name="environmentAccessor">The environment accessor to use.</param>
      public ReadSettingsGlobal(EnvironmentAccessor environmentAccessor)
      {
         // The supplied accessor is passed on, so the global handler is obtained through it
         // instead of the default one.
         globalXmlHandler = XmlSettingsHandler.GetGlobalInstance(environmentAccessor);
      }

      #region IReadSettings Members
      /// <see cref="IReadSettings.IsSet"/>
      public bool IsSet(String section, String name)
      {
         // A value counts as set when the handler returns any string, even an empty one.
         return globalXmlHandler.GetPropertyValue(section, name) != null;
      }

      /// <see cref="IReadSettings.ReadFloat32"/>
      public float ReadFloat32(String section, String name, float valueDefault)
      {
         // A stored "1.5" reads as 1.5f whatever the current culture, because conversion uses the
         // invariant number format.
         return GetPropertyValueFromGlobalHandler(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadFloat64"/>
      public double ReadFloat64(String section, String name, double valueDefault)
      {
         return GetPropertyValueFromGlobalHandler(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadInt32"/>
      public int ReadInt32(String section, String name, int valueDefault)
      {
         // Stored text that is not an integer, such as "abc", makes the conversion throw
         // FormatException, and "3000000000" throws OverflowException; neither returns the
         // default.
         return GetPropertyValueFromGlobalHandler(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadInt64"/>
      public long ReadInt64(String section, String name, long valueDefault)
      {
         return GetPropertyValueFromGlobalHandler(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadUInt64"/>
      public ulong ReadUInt64(String section, String name, ulong valueDefault)
      {
         // A stored negative number such as "-1" throws OverflowException for an unsigned type.
         return GetPropertyValueFromGlobalHandler(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadUInt32"/>
      public UInt32 ReadUInt32(String section, String name, UInt32 valueDefault)
      {
         return GetPropertyValueFromGlobalHandler(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadString"/>
      public String ReadString(String section, String name, String valueDefault)
      {
         // For strings the conversion returns the stored text unchanged, and the default is used
         // only when the value is absent.
         return GetPropertyValueFromGlobalHandler(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.GetSubsections"/>
      public ISubSections GetSubsections(String section)
      {
         // A null list from the handler becomes an empty SubSections.
         return new SubSections(globalXmlHandler.GetSubSections(section));
      }

      /// <see cref="IReadSettings.GetValueNames"/>
      public IValueNames GetValueNames(String section)
      {
         // A null list from the handler becomes an empty ValueNames.
         return new ValueNames(globalXmlHandler.GetValueNames(section));
      }

      /// <see cref="IReadSettings.GetValueType"/>
      public SettingsValueType GetValueType(String section, String name)
      {
         // Asks only the global handler, with no local lookup first.
         return globalXmlHandler.GetValueType(section, name);
      }

      #endregion

      /// <summary>
      /// The default is returned only when the handler gives null. An empty string is still
      /// converted, so an empty stored value read as an integer throws FormatException.
      /// </summary>
      protected T GetPropertyValueFromGlobalHandler<T>(string section, string name, T defaultValue)
      {
         T value = defaultValue;

         string stringValue = globalXmlHandler.GetPropertyValue(section, name);
         if (stringValue != null)
         {
            // The invariant NumberFormatInfo serves as the format provider, fixing "." as the
            // decimal separator.
            value = (T)Convert.ChangeType(stringValue, typeof(T), CultureInfo.InvariantCulture.NumberFormat);
         }

         return value;
      }
   }
}
