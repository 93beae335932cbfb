using DordeTor.Library.DataModels.Mentions;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    ///     Represents the core "project" object related to "job site" or "building project". Generally a project will
    ///     have one or more documents and 0 or more forms (punches, fieldreports)
    /// </summary>
    public partial class Project : EditableRootObject, IDocumentProvider
    {
    }
}
