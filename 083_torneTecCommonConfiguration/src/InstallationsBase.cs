/*
 * Keeps one kind of installation in a list sorted by its version key, using the default string
 * comparer. Derived classes fill the list through the protected string indexer and look entries up
 * by version or by path. Outside callers see only the count, access by position and enumeration.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <remarks/>
   [ComVisible(false)]
   public class InstallationsBase<T> where T : InstallationBase
   {
      /// <summary> The internal list of installations. </summary>
      private readonly SortedList<string, T> installations = new SortedList<string, T>();

      /// <remarks/>
      public InstallationsBase()
      { }

      /// <remarks/>
      public int Count
      {
         get { return installations.Count; }
      }

      /// <remarks/>
      public T this[int index]
      {
         get
         {
            // Position follows the sorted key order, so keys "1.8" and "1.6" put "1.6" at index 0;
            // an index out of range throws ArgumentOutOfRangeException.
            return installations.Values[index];
         }
      }

      /// <remarks/>
      protected T this[string index]
      {
         get
         {
            return installations[index];
         }

         set
         {
            // Assigning to an existing version replaces that entry instead of throwing, so for a
            // duplicate key the last write wins.
            installations[index] = value;
         }
      }

      /// <remarks/>
      public System.Collections.IEnumerator GetEnumerator()
      {
         return installations.Values.GetEnumerator();
      }

      /// <remarks/>
      protected T GetInstallationByVersion(string version)
      {
         T installation = null;
         // An unknown version gives null here, whereas the string indexer would throw.
         if (installations.ContainsKey(version))
         {
            installation = installations[version];
         }

         return installation;
      }

      /// <remarks/>
      protected T GetInstallationByPath(string path)
      {
         T installation = null;
         // A linear scan with exact, case-sensitive comparison; the first match in sorted key
         // order wins, and null is returned if nothing matches.
         foreach (T reference in installations.Values)
         {
            if (reference.Path == path)
            {
               installation = reference;
               break;
            }
         }

         return installation;
      }
   }
}
