// Plain stand-in for SharpVectors' SvgViewbox (an SVG renderer): it holds the source that its callers set and
// draws nothing.
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition ( "http://sharpvectors.codeplex.com/svgc/", "SharpVectors.Converters" )]

namespace SharpVectors.Converters {
    /// <summary>
    /// Setting Source or StreamSource only stores the value here, while SharpVectors' SvgViewbox
    /// loads and draws that SVG.
    /// </summary>
    public class SvgViewbox : Viewbox {
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register ( nameof(Source), typeof(Uri), typeof(SvgViewbox) );

        public static readonly DependencyProperty StreamSourceProperty =
            DependencyProperty.Register ( nameof(StreamSource), typeof(Stream), typeof(SvgViewbox) );

        public Uri Source {
            get => (Uri)GetValue ( SourceProperty );
            set => SetValue ( SourceProperty, value );
        }

        public Stream StreamSource {
            get => (Stream)GetValue ( StreamSourceProperty );
            set => SetValue ( StreamSourceProperty, value );
        }
    }
}
