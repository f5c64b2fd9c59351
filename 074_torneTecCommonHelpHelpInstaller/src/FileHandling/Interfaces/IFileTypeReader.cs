/*
 * Reader contract: call Read first, then check Valid.
 */
namespace torneTec.Common.Help.HelpInstaller.FileHandling.Interfaces
{
    public interface IFileTypeReader
    {
        bool Valid { get; }

        void Read();
    }
}
