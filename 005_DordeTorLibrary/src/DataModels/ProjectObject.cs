/*
 * Produces a generator describing this project-bound object for copying. Copy gets a generator
 * from the GetObjectGenerator hook, records the source sheet uid, then calls OnCopy to flag it as
 * a copy and record the owning project's uid.
 */
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    public class ProjectObject : ChildObject, IProjectObject
    {
        private readonly Project project;

        public ProjectObject(Project project) : base(project)
        {
            this.project = project;
        }

        public Project Project => project;

        public ProjectObjectGenerator Copy(string sheetUid)
        {
            ProjectObjectGenerator generator = GetObjectGenerator();
            generator.CopiedFromSheetUid = sheetUid;
            OnCopy(generator);
            return generator;
        }

        protected virtual ProjectObjectGenerator GetObjectGenerator()
        {
            return null;
        }

        /// <summary>
        /// An override that skips this base call leaves FromCopy and CopiedFromProjectUid unset on
        /// the generator.
        /// </summary>
        protected virtual void OnCopy(ProjectObjectGenerator generator)
        {
            generator.FromCopy = true;
            generator.CopiedFromProjectUid = Project.Uid;
        }
    }
}
