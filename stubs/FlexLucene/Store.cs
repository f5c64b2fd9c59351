// Stand-in for FlexLucene's file system directory over Lucene.Net 4.8. Part of the FlexLucene
// stand-in.
using System;
using LS = Lucene.Net.Store;

namespace FlexLucene.Store
{
    public abstract class Directory : IDisposable
    {
        internal abstract LS.Directory Inner { get; }

        public void Close() => Inner.Dispose();

        public void Dispose() => Close();
    }

    public class FSDirectory : Directory
    {
        private readonly LS.FSDirectory inner;

        private FSDirectory(LS.FSDirectory inner)
        {
            this.inner = inner;
        }

        internal override LS.Directory Inner => inner;

        public static FSDirectory Open(java.nio.file.Path path) => new FSDirectory(LS.FSDirectory.Open(path.Value));
    }
}
