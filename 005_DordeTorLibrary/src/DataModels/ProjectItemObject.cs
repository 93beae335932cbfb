namespace DordeTor.Library.DataModels
{
    public class ProjectItemObject : ProjectObject
    {
        /// <summary>
        /// The project is passed to ProjectObject, which keeps it as the owning project.
        /// </summary>
        public ProjectItemObject(Project project) : base(project) { }

        /// <summary>
        /// Not used. Overriden in BasicToolObject
        /// </summary>
        public virtual BaseObject? Item { get; }
    }
}
