/*
 * Models a text annotation that holds a string, a border flag and a font size, and stores and
 * transmits each under the attribute names shown. GetObjectGenerator supplies a TextGenerator, and
 * OnCopy fills it with these three values after the base values.
 */
using System.Diagnostics;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.Annotations
{
    public class Text : Annotation
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasBorder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TextSize _fontSize;

        /// <summary>
        /// The stored and wire name is "Text" rather than the property name Value, while the other
        /// two properties use their own names through nameof.
        /// </summary>
        [DbProperty("Text")]
        [WireProperty("Text")]
        public string Value { get => _value; set => _value = value; }

        [DbProperty(nameof(HasBorder))]
        [WireProperty(nameof(HasBorder))]
        public bool HasBorder { get => _hasBorder; set => _hasBorder = value; }

        [DbProperty(nameof(FontSize))]
        [WireProperty(nameof(FontSize))]
        public TextSize FontSize { get => _fontSize; set => _fontSize = value; }

        public Text(Project project)
            : base(project)
        {
        }

        public override void Accept(IAnnotationVisitor visitor)
        {
            // Double dispatch: the visitor gets this instance through its text-specific overload.
            visitor.VisitText(this);
        }

        public override string AnnotationTypeName
        {
            get { return Localization.Resources.MarkupTypeText; }
        }

        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            return new TextGenerator();
        }

        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            base.OnCopy(generator);
            // The cast expects a TextGenerator, such as the one GetObjectGenerator returns; any
            // other generator type throws InvalidCastException here.
            var g = (TextGenerator)generator;
            g.HasBorder = HasBorder;
            g.FontSize = FontSize;
            g.Value = Value;
        }
    }
}
