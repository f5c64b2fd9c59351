/*
 * Declares COM access to integer and string settings addressed by section and entry. Each getter
 * also takes a default value of the same type.
 */
using System;
using System.Runtime.InteropServices;


namespace torneTec.Common.Serialization
{
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProfile
  {
    void put_ProfileInt(String section, String entry, int val);
    int get_ProfileInt(String section, String entry, int defaultValue);
    void put_ProfileString(String section, String entry, String val);
    String get_ProfileString(String section, String entry, String defaultValue);
  }
}
