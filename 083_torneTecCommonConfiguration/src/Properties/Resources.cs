namespace torneTec.Common.Configuration.Properties
{
   /// <summary> Texts of the configuration messages. </summary>
   internal static class Resources
   {
      internal static string FileNameCannotBeEmpty
      {
         get { return "The file name cannot be empty."; }
      }
   }
}
