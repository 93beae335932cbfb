/*
 * Carries one annotation over the wire, with each property mapped to the JSON key in its
 * DataMember name and comments grouping fields by annotation kind (common, punch, text, link, pen,
 * line). Every value-type member is nullable, so an unset field stays distinct from zero, false or
 * the enum's default value. Accept hands the instance to IWireVisitor.VisitAnnotation. CompareTo
 * orders annotations by SequenceNumber, so sorting a list of them yields sequence order with null
 * sequence numbers first.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.AnnotationWires
{
    [DataContract]
    public class WireAnnotation : WireObject, IComparable
    {
        // common stuff
        
        [DataMember(Name="created_at")]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name="user_created_at")]
        public DateTime? UserCreatedDate { get; set; }


        [DataMember(Name = "user")]
        public string UserEmail { get; set; }

        [DataMember(Name="created_by")]
        public string CreatedByEmail { get; set; }

        [DataMember(Name = "updated_on")]
        public DateTime? UpdatedDate { get; set; }

        [DataMember(Name="updated_by")]
        public string UpdatedByEmail { get; set; }


        [DataMember(Name="type")]
        public AnnotationType? Type { get; set; }

        [DataMember(Name="visibility")]
        public AnnotationVisibility? Visibility { get; set; }

        [DataMember(Name="sheet")]
        public string Sheet { get; set; }

        // punch-related stuff
        [DataMember (Name="punch")]
        public string PunchId { get; set; }

        [DataMember(Name="photos")]
        public List<string> PhotoIds { get; set; }

        [DataMember(Name="title")]
        public string Title { get; set; }

        [DataMember(Name="description")]
        public string Description { get; set; }

        [DataMember(Name="layers")]
        public List<string> Layers { get; set; }

        [DataMember(Name="deleted")]
        public bool? Deleted { get; set; }

        /// <summary>
        /// The frame is stored as a flat list of doubles, and its length is not checked here.
        /// </summary>
        [DataMember(Name="frame")]
        public List<double> RawFrame { get; set; }

        [DataMember(Name="init_zoom")]
        public double? InitialZoom { get; set; }

        [DataMember(Name="seq")]
        public long? SequenceNumber { get; set; }

        [DataMember(Name="color")]
        public string HexColor { get; set; }

        [DataMember(Name="lock")]
        public string Lock { get; set; }

        [DataMember(Name="calibration")]
        public bool? IsCalibration { get; set; }

        [DataMember(Name="size_string")]
        public string SizeString { get; set; }


        // text-specific stuff
        [DataMember(Name="string")]
        public string Text { get; set; }

        [DataMember(Name="bordered")]
        public bool? HasBorder { get; set; }

        [DataMember(Name="text_size")]
        public TextSize? FontSize { get; set; }


        // link-specific stuff
        [DataMember(Name="to")]
        public string LinkTo { get; set; }

        [DataMember(Name="mode")]
        public LinkType? LinkType { get; set; }

        [DataMember(Name="shape")]
        public LinkShapeType? ShapeType { get; set; }


        // pen-specific stuff
        [DataMember(Name="pen_mode")]
        public PenMode? PenMode { get; set; }

        /// <summary>
        /// A list of coordinate lists; neither the outer nor the inner list length is checked here.
        /// </summary>
        [DataMember(Name="apoints")]
        public List<List<double>> Points { get; set; }


        // line-specific stuff
        [DataMember(Name="start")]
        public List<double> Start { get; set; }

        [DataMember(Name="end")]
        public List<double> End { get; set; }

        /// <summary>
        /// Double dispatch: calling Accept through a WireObject reference reaches the
        /// annotation-specific visitor method.
        /// </summary>
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitAnnotation(this);
        }

        public int CompareTo(object obj)
        {
            // The as cast yields null both for a null argument and for any other type, so both
            // reach the early return.
            WireAnnotation other = obj as WireAnnotation;
            if (other == null)
            {
                // A positive result means this annotation sorts after the argument, so null or
                // foreign entries come first in an ascending sort.
                return 1;
            }
            // Both sides are compared as nullables, and a null nullable sorts lowest. With seq 5
            // against a null seq the result is positive; with null against 3 the result is negative.
            return Nullable.Compare(SequenceNumber, other.SequenceNumber);
        }

        public override string ToString()
        {
            // string.Format renders nulls as empty text, so a null SequenceNumber and Type leave a
            // double space after the colon and empty parentheses.
            return string.Format("Annotation: {0} {1} ({2})", SequenceNumber, Id, Type);
        }
    }
}
