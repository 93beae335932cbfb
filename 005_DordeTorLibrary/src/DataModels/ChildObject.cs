namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Tracked object owned by a root object (a project or a user). It registers itself with the
    /// root when created, and under its uid once the uid is set, so RootObject.AllObjects and
    /// RootObject.GetObjectByUid find it.
    /// </summary>
    public class ChildObject : TrackedObject
    {
        private readonly RootObject root;

        public ChildObject(RootObject root)
        {
            this.root = root;
            root?.RegisterChildObject(this);
        }

        public override RootObject Root => root;

        public override string Uid
        {
            get => base.Uid;
            set
            {
                base.Uid = value;
                if (value != null)
                {
                    root?.RegisterObjectByUid(this);
                }
            }
        }
    }
}
