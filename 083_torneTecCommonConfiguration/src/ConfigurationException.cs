using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <summary>
   /// Error of the configuration access. Keeps the kind of the original error
   /// (e.g. FileNotFoundException) in <see cref="ExceptionType"/>.
   /// </summary>
   [ComVisible(true)]
   [Serializable]
   public class ConfigurationException : Exception
   {
      /// <remarks/>
      public ConfigurationException(string message, Type exceptionType)
         : base(message)
      {
         ExceptionType = exceptionType;
      }

      /// <summary> The kind of error that caused this exception. </summary>
      public Type ExceptionType { get; }
   }
}
