// Stand-in for the Cobrili help viewer, a separate program that the help viewer (073) drives
// through COM. It is not rebuilt here: this plain replacement keeps its documents in memory and
// appends one line per call to a journal file, so that a person or a test can see which help
// requests reached the viewer. Journal: $COBRILI_STANDIN_JOURNAL, else
// <LocalApplicationData>/Cobrili/viewer-journal.log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Cobrili
{
    public interface IApplication
    {
        int Visible { get; set; }

        IDocuments Documents { get; }

        int SetCallingApplication(string name, string executable);

        int SetMasterHelpset(string masterHelpsetId, string executable);
    }

    public interface Application : IApplication
    {
    }

    public interface IDocuments
    {
        int Count { get; }

        ICobriliDocument Item(int index);

        ICobriliDocument OpenWithParam3(string documentId, string externalId, string caller,
            string name1, string value1, string name2, string value2, string name3, string value3);
    }

    public interface ICobriliDocument
    {
        string Id { get; }

        int IsOpen { get; }

        int JumpToTopic(string externalId);

        int JumpToTopicWithMetaData(string externalId, string[] metaData);

        int JumpToTopicWithAnchorAndMetaData(string externalId, string caller, string anchor, string[] metaData);

        void Close();
    }

    [Guid("4AB9E79B-36BD-41F5-8E80-440735BA8AEF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ApplicationClass : Application
    {
        private readonly DocumentList documents;
        private int visible;

        public ApplicationClass()
        {
            documents = new DocumentList();
            Journal.Write("Start");
        }

        public int Visible
        {
            get => visible;
            set
            {
                visible = value;
                Journal.Write($"Visible {value}");
            }
        }

        public IDocuments Documents => documents;

        public string CallingApplication { get; private set; }

        public string MasterHelpset { get; private set; }

        public int SetCallingApplication(string name, string executable)
        {
            CallingApplication = name;
            Journal.Write($"SetCallingApplication {name} {executable}");
            return 1;
        }

        public int SetMasterHelpset(string masterHelpsetId, string executable)
        {
            MasterHelpset = masterHelpsetId;
            Journal.Write($"SetMasterHelpset {masterHelpsetId} {executable}");
            return 1;
        }

        private sealed class DocumentList : IDocuments
        {
            private readonly List<Document> items = new List<Document>();

            public int Count => items.Count;

            public ICobriliDocument Item(int index) => index >= 0 && index < items.Count ? items[index] : null;

            public ICobriliDocument OpenWithParam3(string documentId, string externalId, string caller,
                string name1, string value1, string name2, string value2, string name3, string value3)
            {
                var document = new Document(documentId, items);
                items.Add(document);
                Journal.Write($"Open {documentId} topic={externalId} {name1}={value1} {name2}={value2} {name3}={value3}");
                document.Topic = externalId;
                return document;
            }
        }

        private sealed class Document : ICobriliDocument
        {
            private readonly List<Document> owner;

            internal Document(string id, List<Document> owner)
            {
                Id = id;
                this.owner = owner;
            }

            public string Id { get; }

            public int IsOpen => owner.Contains(this) ? 1 : 0;

            internal string Topic { get; set; }

            public int JumpToTopic(string externalId)
            {
                Topic = externalId;
                Journal.Write($"Jump {Id} topic={externalId}");
                return IsOpen;
            }

            public int JumpToTopicWithMetaData(string externalId, string[] metaData)
            {
                Topic = externalId;
                Journal.Write($"Jump {Id} topic={externalId} {string.Join(" ", metaData ?? new string[0])}");
                return IsOpen;
            }

            public int JumpToTopicWithAnchorAndMetaData(string externalId, string caller, string anchor, string[] metaData)
            {
                Topic = externalId;
                Journal.Write($"Jump {Id} topic={externalId} anchor={anchor} {string.Join(" ", metaData ?? new string[0])}");
                return IsOpen;
            }

            public void Close()
            {
                owner.Remove(this);
                Journal.Write($"Close {Id}");
            }
        }
    }

    internal static class Journal
    {
        private static readonly object Gate = new object();

        internal static void Write(string line)
        {
            try
            {
                var path = Environment.GetEnvironmentVariable("COBRILI_STANDIN_JOURNAL");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Cobrili", "viewer-journal.log");
                }

                lock (Gate)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.AppendAllText(path, line + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                // The journal is only for looking on; the viewer goes on without it.
            }
        }
    }
}
