// Plain stand-in for Docentric's DocumentGenerator (computes nothing): it fills no template field, raises
// no ElementInitialize, and writes the template to the output unchanged.
using System;
using System.Collections.Generic;
using System.IO;
using Docentric.Documents.ObjectModel;

namespace Docentric.Documents.Reporting
{
    public class DocumentGenerator
    {
        private readonly Dictionary<string, object> namedDataSources = new Dictionary<string, object>();

        public DocumentGenerator(object dataContext)
        {
            DataContext = dataContext;
        }

        public object DataContext { get; }

        public event EventHandler<ElementInitializeEventArgs> ElementInitialize;

        public void SetNamedDataSourceValue(string name, object value) => namedDataSources[name] = value;

        public DocumentGenerationResult GenerateDocument(Stream templateStream, Stream outputStream, SaveOptions saveOptions)
        {
            templateStream.CopyTo(outputStream);
            return new DocumentGenerationResult();
        }
    }

    public class DocumentGenerationResult
    {
        public bool HasErrors => Errors.Count > 0;
        public List<DocumentGenerationError> Errors { get; } = new List<DocumentGenerationError>();
    }

    public class DocumentGenerationError
    {
        public string Message { get; set; }
    }

    public class ElementInitializeEventArgs : EventArgs
    {
        public ElementInitializeEventArgs(TemplateElement element)
        {
            Element = element;
        }

        public TemplateElement Element { get; }
    }

    public class TemplateElement
    {
        public string Name { get; set; }
        public DataContext DataContext { get; set; }

        public ElementValue AsImage() => new ElementValue();
        public ElementValue AsSubDocument() => new ElementValue();
    }

    public class DataContext
    {
        public object Value { get; set; }
    }

    public class ElementValue
    {
        public byte[] Value { get; set; }
    }
}
