/*
 * Names the text styles, from Header down to Caption, plus Error.
 */
namespace DordeTor.Ui
{
    public enum FontTypes
    {
        Header,
        Subheader,
        Title,
        Subtitle,
        Base,
        Body,
        BodySmallBold,
        Caption,
        Error,
    }
}
