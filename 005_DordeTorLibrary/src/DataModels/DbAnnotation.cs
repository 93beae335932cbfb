/*
 * Maps one row of the Annotations table: a shape, text or link placed on a sheet and optionally
 * tied to a punch, with its frame, styling, drawing geometry and link targets. Stored creation and
 * update times and author emails sit beside the user-supplied creation date. Each string id, such
 * as SheetId, PunchId or a LinkTo id, pairs with the navigation property of the same base name
 * below. Photos reaches photos through DbAnnotationPhoto join rows. All other columns come from
 * DbProjectObject.
 */
using DordeTor.Library.DataModels.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("Annotations")]
    public class DbAnnotation : DbProjectObject
    {
        public DateTime CreatedDate { get; set; }
        public DateTime UserCreatedDate { get; set; }
        public string CreatedByEmail { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string UpdatedByEmail { get; set; }

        public AnnotationType Type { get; set; }
        public AnnotationVisibility Visibility { get; set; }
        public string Lock { get; set; }
        public string SheetId { get; set; }
        public string PunchId { get; set; }
        /// <summary>
        /// RawFrameX, RawFrameY, RawFrameWidth and RawFrameHeight store the annotation's bounding
        /// frame as doubles, and InitialZoom is kept with them.
        /// </summary>
        public double RawFrameX { get; set; }
        public double RawFrameY { get; set; }
        public double RawFrameWidth { get; set; }
        public double RawFrameHeight { get; set; }
        public double InitialZoom { get; set; }
        public long SequenceNumber { get; set; }
        public string HexColor { get; set; }

        public string Label { get; set; }

        public string Text { get; set; }

        public bool HasBorder { get; set; }

        public TextSize FontSize { get; set; }

        public LinkType LinkType { get; set; }
        public PenMode PenMode { get; set; }
        /// <summary>
        /// The point list is held as one string column, while StartX through EndY hold a separate
        /// start and end pair as numbers.
        /// </summary>
        public string Points { get; set; }
        public double StartX { get; set; }
        public double StartY { get; set; }
        public double EndX { get; set; }
        public double EndY { get; set; }

        public bool IsCalibration { get; set; }
        public string CalibrationSize { get; set; }

        public string LinkToSheetId { get; set; }
        public string LinkToAttachmentId { get; set; }
        public string LinkToRfiId { get; set; }
        public string LinkToWorkflowRfiId { get; set; }

        public ShapeType ShapeType { get; set; }

        public string Layers { get; set; }

        /// <summary>
        /// SheetId and LinkToSheetId both refer to DbSheet rows, through Sheet and LinkToSheet
        /// respectively.
        /// </summary>
        public DbSheet Sheet { get; set; }
        public DbPunch Punch { get; set; }
        public DbSheet LinkToSheet { get; set; }
        public DbAttachment LinkToAttachment { get; set; }
        public DbRfi LinkToRfi { get; set; }
        public DbWorkflowRfi LinkToWorkflowRfi { get; set; }

        public List<DbAnnotationPhoto> Photos { get; set; }
    }
}
