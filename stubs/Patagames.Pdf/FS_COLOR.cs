// Plain stand-in for Patagames.Pdf's FS_COLOR: the colour a bitmap is filled with; nothing is drawn here.
namespace Patagames.Pdf
{
    public readonly struct FS_COLOR
    {
        private readonly uint argb;

        private FS_COLOR(uint argb)
        {
            this.argb = argb;
        }

        public static FS_COLOR White => new FS_COLOR(0xFFFFFFFF);
    }
}
