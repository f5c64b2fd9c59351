/*
 * Helpset metadata readers implement this: call Read, then check Valid.
 */
namespace torneTec.Common.Help.HelpInstaller.FileHandling.Interfaces
{
    public interface IHelpFileMetaDataReader
    {
        bool Valid { get; }

        void Read();
    }
}
