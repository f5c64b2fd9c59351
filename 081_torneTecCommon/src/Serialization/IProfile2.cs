/*
 * Repeats the IProfile accessors rather than deriving from IProfile. It adds nesting through
 * CreateSubProfile, which takes a name, and a ParentProfile property for navigating back up.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Serialization
{
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProfile2
  {
    void put_ProfileInt(String section, String entry, int val);
    int get_ProfileInt(String section, String entry, int defaultValue);
    void put_ProfileString(String section, String entry, String val);
    String get_ProfileString(String section, String entry, String defaultValue);
    IProfile2 CreateSubProfile(string name);
    IProfile2 ParentProfile { get; }
  }
}
