using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <remarks/>
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("DF8A8C6E-D05C-42B5-9743-41B583D5820F")]
   [ComVisible(true)]
   public class ReadSettings : IReadSettings, IDisposable
   {
      /// <summary>
      /// Handler for local settings.
      /// </summary>
      private XmlSettingsHandler localXmlHandler = null;

      /// <summary>
      /// Handler for global settings.
      /// </summary>
      private XmlSettingsHandler globalXmlHandler = null;

      /// <summary>
      /// Initializes a new instance of the <see cref="ReadSettings"/> class.
      /// </summary>
      public ReadSettings()
      {
         // Both stores are needed because every read looks at local first and global second.
         localXmlHandler = XmlSettingsHandler.GetLocalInstance();
         globalXmlHandler = XmlSettingsHandler.GetGlobalInstance();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ReadSettings"/> class.
      /// </summary>
      /// <param name="environmentAccessor">The environment accessor to use</param>
      public ReadSettings(EnvironmentAccessor environmentAccessor)
      {
         localXmlHandler = XmlSettingsHandler.GetLocalInstance(environmentAccessor);
         globalXmlHandler = XmlSettingsHandler.GetGlobalInstance(environmentAccessor);
      }

      #region IReadSettings Members
      /// <see cref="IReadSettings.IsSet"/>
      public bool IsSet(String section, String name)
      {
         // A value present only in the global store still counts as set.
         string result = localXmlHandler.GetPropertyValue(section, name);
         if (result == null)
         {
            result = globalXmlHandler.GetPropertyValue(section, name);
         }
         return result != null;
      }

      /// <see cref="IReadSettings.ReadFloat32"/>
      public float ReadFloat32(String section, String name, float valueDefault)
      {
         // Throws FormatException or OverflowException if a stored value cannot convert to the
         // requested type.
         return GetPropertyValueFromHandlers(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadFloat64"/>
      public double ReadFloat64(String section, String name, double valueDefault)
      {
         return GetPropertyValueFromHandlers(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadInt32"/>
      public int ReadInt32(String section, String name, int valueDefault)
      {
         return GetPropertyValueFromHandlers(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadInt64"/>
      public long ReadInt64(String section, String name, long valueDefault)
      {
         return GetPropertyValueFromHandlers(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadUInt64"/>
      public ulong ReadUInt64(String section, String name, ulong valueDefault)
      {
         return GetPropertyValueFromHandlers(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadUInt32"/>
      public UInt32 ReadUInt32(String section, String name, UInt32 valueDefault)
      {
         return GetPropertyValueFromHandlers(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.ReadString"/>
      public String ReadString(String section, String name, String valueDefault)
      {
         return GetPropertyValueFromHandlers(section, name, valueDefault);
      }

      /// <see cref="IReadSettings.GetSubsections"/>
      public ISubSections GetSubsections(String section)
      {
         Dictionary<string, int> result = new Dictionary<String, int>();
         // Local names are added first, then global; a name in both is listed once.
         CopyToDictionary(localXmlHandler.GetSubSections(section), ref result);
         CopyToDictionary(globalXmlHandler.GetSubSections(section), ref result);
         // Order follows dictionary insertion for this build and is not sorted.
         return new SubSections(result.Keys);
      }

      /// <see cref="IReadSettings.GetValueNames"/>
      public IValueNames GetValueNames(String section)
      {
         Dictionary<string, int> result = new Dictionary<String, int>();
         CopyToDictionary(localXmlHandler.GetValueNames(section), ref result);
         CopyToDictionary(globalXmlHandler.GetValueNames(section), ref result);
         return new ValueNames(result.Keys);
      }

      /// <see cref="IReadSettings.GetValueType"/>
      public SettingsValueType GetValueType(String section, String name)
      {
         SettingsValueType valueType = SettingsValueType.Undefined;

         // The type comes from the same store that supplies the value, so local overrides global
         // here too.
         if (localXmlHandler.GetPropertyValue(section, name) != null)
         {
            valueType = localXmlHandler.GetValueType(section, name);
         }
         else
         {
            // Global is used when the local store has no value, and may itself report Undefined.
            valueType = globalXmlHandler.GetValueType(section, name);
         }

         return valueType;
      }

      #endregion

      /// <summary>
      /// Copies the items of the list to the target dictionary.
      /// </summary>
      /// <param name="list">The source list.</param>
      /// <param name="dictionary">The target dictionary.</param>
      private static void CopyToDictionary(IList<string> list, ref Dictionary<string, int> dictionary)
      {
         if (list != null)
         {
            foreach (string item in list)
            {
               // Value is unused; the dictionary only removes duplicates.
               dictionary[item] = 0;
            }
         }
      }

      /// <summary>
      /// Gets a settings value and keeps in mind local and global settings.
      /// </summary>
      /// <param name="section">The name of the section.</param>
      /// <param name="name">The name of the value.</param>
      /// <param name="defaultValue">The default value.</param>
      /// <returns>The value.</returns>
      private T GetPropertyValueFromHandlers<T>(string section, string name, T defaultValue)
      {
         // The default is returned only when neither store has the value.
         T value = defaultValue;

         string stringValue = localXmlHandler.GetPropertyValue(section, name);
         // Only null falls through to global; an empty local string overrides the global value.
         if (stringValue == null)
         {
            stringValue = globalXmlHandler.GetPropertyValue(section, name);
         }

         if (stringValue != null)
         {
            // Invariant number format, so "1.5" parses the same under any user culture.
            value = (T)Convert.ChangeType(stringValue, typeof(T), CultureInfo.InvariantCulture.NumberFormat);
         }

         return value;
      }

      /// <summary>
      /// Executes application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
      /// </summary>
      public void Dispose()
      {
         // Only drops references; any later call on this instance throws NullReferenceException.
         localXmlHandler = null;
         globalXmlHandler = null;
      }
   }
}
