using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.Configuration
{
   /// <summary>
   /// Plain data holder whose setters are internal, so COM clients can only read the fields.
   /// </summary>
   internal class ProductExtension : IProductExtension
   {
      #region IProductExtension Members

      public string Kind
      {
         // All fields are strings and stay null until set internally; no parsing or validation is
         // done here.
         get; internal set;
      }

      public string Version
      {
         get; internal set;
      }

      public string IssueId
      {
         get; internal set;
      }

      public string User
      {
         get; internal set;
      }

      public string Date
      {
         get; internal set;
      }

      public string MajorVersion
      {
         get; internal set;
      }

      public string MinorVersion
      {
         get; internal set;
      }

      public string MaintenanceVersion
      {
         get; internal set;
      }

      /// <summary>
      /// Version parts are held as separate strings, so their comparison and format are left to the
      /// callers.
      /// </summary>
      public String BuildVersion
      {
         get; internal set;
      }

      public String SubBuildVersion
      {
         get; internal set;
      }

      public String PatchLevel
      {
         get; internal set;
      }

      public String HotfixLevel
      {
         get; internal set;
      }

      public String ServicePackLevel
      {
         get; internal set;
      }

      public string FileName
      {
         get; internal set;
      }

      #endregion
   }

   /// <summary> List of product extensions. </summary>
   internal class ProductExtensions : IProductExtensions
   {
      /// <summary> List of the ProductExtensions. </summary>
      private readonly List<IProductExtension> extensions = new List<IProductExtension>();

      #region IProductExtensions Members
      /// <summary>
      /// Add a ProductExtensions.
      /// </summary>
      /// <param name="extension">ProductExtensions to add.</param>
      public void Add(IProductExtension extension)
      {
         // Duplicates and null are accepted; order of addition is kept.
         extensions.Add(extension);
      }

      /// <summary>
      /// Returns the ProductExtensions element by index.
      /// </summary>
      /// <param name="index">index of the ProductExtensions to get.</param>
      /// <returns><see cref="ProductExtension"/></returns>
      public IProductExtension Item(int index)
      {
         // Throws ArgumentOutOfRangeException for an index outside zero to Count minus one.
         return extensions[index];
      }

      /// <summary>
      /// Returns the count of the ProductExtensions in the list.
      /// </summary>
      public int Count
      {
         get
         {
            return extensions.Count;
         }
      }

      /// <summary>
      /// Returns the IEnumerator to enumerate the list.
      /// </summary>
      /// <returns><see cref="IEnumerator"/></returns>
      public IEnumerator GetEnumerator()
      {
         // Enumerates the live list, so Add during enumeration invalidates the enumerator.
         return ((IEnumerable)extensions).GetEnumerator();
      }

      #endregion
   }
}
