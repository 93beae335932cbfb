// Plain stand-in for Docentric's document object model (computes nothing): a document is the bytes
// it was loaded from, saved back as they are.
using System.ComponentModel;
using System.IO;

namespace Docentric.Documents.ObjectModel
{
    public class SaveOptions
    {
        private SaveOptions(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static SaveOptions Word { get; } = new SaveOptions("Word");
        public static SaveOptions Xps { get; } = new SaveOptions("Xps");
    }

    public class Document
    {
        private readonly byte[] content;

        private Document(byte[] content)
        {
            this.content = content;
        }

        public event ProgressChangedEventHandler SaveProgressChanged;

        public static Document Load(string filePath) => new Document(File.ReadAllBytes(filePath));

        public void Save(string filePath)
        {
            File.WriteAllBytes(filePath, content);
            SaveProgressChanged?.Invoke(this, new ProgressChangedEventArgs(100, null));
        }
    }
}
