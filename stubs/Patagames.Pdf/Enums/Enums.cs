// Plain stand-in for the Patagames.Pdf.Enums values that 002 names.
namespace Patagames.Pdf.Enums
{
    public enum PageRotate
    {
        Normal,
        Rotate90,
        Rotate180,
        Rotate270,
    }

    public enum RenderFlags
    {
        FPDF_LCD_TEXT,
    }

    public enum PathPointFlags
    {
        MoveTo,
        LineTo,
        Bezier,
        Close,
        ClosedFigure,
    }
}
