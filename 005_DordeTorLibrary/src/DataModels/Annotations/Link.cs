namespace DordeTor.Library.DataModels.Annotations
{
    using Resources = DordeTor.Localization.Resources;
    using Database;
    using Database.Utils;
    using Localization;
    using ProjectObjectGenerators;
    using System.Collections.Generic;
    using Utils;
    using DordeTor.Library.Utils;
    using WireProtocol;

    /// <summary>
    /// Hyperlink annotation that points to a sheet, an RFI or a document.
    /// </summary>
    public class Link : Shape
    {
        /// <summary>
        /// The target object for this annotation.
        /// </summary>
        private ILinkTarget target;

        /// <inheritdoc />
        public Link(Project project)
            : base(project)
        {
        }

        /// <summary>
        /// The link content.
        /// </summary>
        [WireProperty("Text")]
        [DbProperty("Label")]
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Whether or not this annotation has a border when rendered.
        /// </summary>
        [DbProperty("HasBorder")]
        [WireProperty("HasBorder")]
        public bool HasBorder
        {
            get;
            set;
        }

        [WireProperty("FontSize")]
        [DbProperty("FontSize")]
        public TextSize FontSize
        {
            get;
            set;
        }

        [WireProperty("LinkType")]
        [DbProperty("LinkType")]
        public LinkType LinkType
        {
            get;
            set;
        }

        [DbProperty("Text")]
        [WireProperty("Description")]
        public string Description
        {
            get;
            set;
        }

        [WireProperty("ShapeType")]
        [DbProperty("ShapeType")]
        public override ShapeType ShapeType
        {
            // This is overridden only to attach the wire and DB mappings. Storage stays in the
            // base shape.
            get => base.ShapeType;
            set => base.ShapeType = value;
        }

        public override string AnnotationTypeName => Resources.PluralFormHyperlinks1;

        /// <summary>
        /// The entity to which this link is linked. This depends on <see cref="LinkType"/>.
        /// If <see cref="LinkType"/> is <see cref="LinkType.Sheet"/>, this property will 
        /// be set to a <see cref="Sheet"/>. If <see cref="LinkType"/> is <see cref="LinkType.Rfi"/>,
        /// this property will be set to an <see cref="Rfi"/>. If <see cref="LinkType"/> is
        /// <see cref="LinkType.WorkflowRfi"/>, this property will be set to a <see cref="WorkflowRfi"/>.
        /// If <see cref="LinkType"/> is <see cref="LinkType.Attachment"/>, this property will be set
        /// to a <see cref="Document"/>.
        /// </summary>
        [WireProperty("LinkTo")]
        [DbProperty("LinkToSheetId", ForType = typeof(Sheet), ModelInnerProperty = nameof(ILinkTarget.Uid))]
        [DbProperty("LinkToRfiId", ForType = typeof(Rfi), ModelInnerProperty = nameof(ILinkTarget.Uid))]
        [DbProperty("LinkToWorkflowRfiId", ForType = typeof(WorkflowRfi), ModelInnerProperty = nameof(ILinkTarget.Uid))]
        [DbProperty("LinkToAttachmentId", ForType = typeof(Attachment), ModelInnerProperty = nameof(ILinkTarget.Uid))]
        public ILinkTarget Target
        {
            get => this.target;
            set
            {
                // Reassigning the same target returns early. Without this, the link would be
                // removed and re-added, which reorders or churns the target's Links collection.
                if (this.target == value)
                {
                    return;
                }

                // The link is removed from the old target's Links before the field changes. This
                // way a link appears in at most one target's list.
                switch (this.target)
                {
                    case Sheet sheet:
                        sheet.Links.Remove(this);
                        break;

                    case Document document:
                        document.Links.Remove(this);
                        break;

                    case Rfi rfi:
                        rfi.Links.Remove(this);
                        break;

                    case WorkflowRfi workflowRfi:
                        workflowRfi.Links.Remove(this);
                        break;
                }

                this.target = value;

                // A null value only detaches, so the link ends up in no target's Links. Targets of
                // any other type are stored but never gain this link in a list.
                switch (this.target)
                {
                    case Sheet sheet:
                        sheet.Links.Add(this);
                        break;

                    case Document document:
                        document.Links.Add(this);
                        break;

                    case Rfi rfi:
                        rfi.Links.Add(this);
                        break;

                    case WorkflowRfi workflowRfi:
                        workflowRfi.Links.Add(this);
                        break;
                }
            }
        }

        /// <summary>
        /// A boolean indicating whether or not this shape can be translated in an
        /// editable project.
        /// </summary>
        /// <remarks>This evaluates to false for "hyperlinks"; these are determined to be
        /// hyperlinks if the text/description matches the target object name.</remarks>
        public override bool CanMove
        {
            get
            {
                return !this.IsAutoHyperlink() && base.CanMove;
            }
        }

        /// <summary>
        /// A boolean indicating whether or not this shape can be resized in an
        /// editable project.
        /// </summary>
        /// <remarks>This evaluates to false for "hyperlinks"; these are determined to be
        /// hyperlinks if the text/description matches the target object name.</remarks>
        public override bool CanResize
        {
            get
            {
                return !this.IsAutoHyperlink() && base.CanResize;
            }
        }

        public void SetTarget(IChangeTrackingTransaction tx, ILinkTarget newTarget)
        {
            var currentText = this.Value;
            var wasAutoHyperlinkStringPreviously = false;
            // A null newTarget leaves the flag false, and no case below matches it. Passing null
            // therefore changes nothing at all, not even the target.
            if (newTarget != null)
            {
                // The old text is compared against the current target before anything changes, so
                // this must run before Target is reassigned below. Otherwise the comparison would
                // be made against the new target's name.
                switch (this.Target)
                {
                    case null:
                        wasAutoHyperlinkStringPreviously = string.IsNullOrWhiteSpace(currentText);
                        break;

                    case Sheet sheet:
                        wasAutoHyperlinkStringPreviously = currentText == sheet.Name;
                        break;

                    case Rfi rfi:
                        // Plain "Rfi", the number prefix with 0, and the prefix with the current
                        // RFI number all count as auto text. So "{RfiNumber}0" is replaced even if
                        // the RFI's real number differs.
                        wasAutoHyperlinkStringPreviously = currentText == Resources.Rfi || currentText == $"{Resources.RfiNumber}0" || currentText == $"{Resources.RfiNumber}{rfi.Number}";
                        break;

                    case WorkflowRfi workflowRfi:
                        wasAutoHyperlinkStringPreviously = currentText == Resources.Rfi
                                                           || currentText == $"{Resources.RfiNumber}0" || currentText == $"{Resources.RfiNumber}{workflowRfi.Number}";
                        break;

                    case Document document:
                        wasAutoHyperlinkStringPreviously = currentText == FileNameUtils.RemoveExtension(document.Name);
                        break;
                }
            }

            switch (newTarget)
            {
                case Sheet newTargetSheet:
                    // Only text that matched the old target's auto text is overwritten. Custom
                    // labels survive a retarget.
                    if (wasAutoHyperlinkStringPreviously)
                    {
                        tx.Set<Link, string>(this, x => x.Value, newTargetSheet.Name);
                    }

                    // Value and LinkType are set before Target, so by the time the Target setter
                    // moves this link into the new target's Links list, they already describe that
                    // target.
                    tx.Set(this, x => x.LinkType, LinkType.Sheet);
                    tx.Set(this, x => x.Target, newTargetSheet);
                    break;

                case Rfi newTargetRfi:
                    if (wasAutoHyperlinkStringPreviously)
                    {
                        tx.Set(this, x => x.Value, Resources.Rfi);
                    }

                    tx.Set(this, x => x.LinkType, LinkType.Rfi);
                    tx.Set(this, x => x.Target, newTargetRfi);
                    break;

                case WorkflowRfi newTargetWorkflowRfi:
                    if (wasAutoHyperlinkStringPreviously)
                    {
                        tx.Set(this, x => x.Value, Resources.Rfi);
                    }

                    tx.Set(this, x => x.LinkType, LinkType.WorkflowRfi);
                    tx.Set(this, x => x.Target, newTargetWorkflowRfi);
                    break;

                case Document newTargetDocument:
                    if (wasAutoHyperlinkStringPreviously)
                    {
                        tx.Set(this, x => x.Value, FileNameUtils.RemoveExtension(newTargetDocument.Name));
                    }

                    tx.Set(this, x => x.LinkType, LinkType.Attachment);
                    tx.Set(this, x => x.Target, newTargetDocument);
                    break;
            }
        }

        public override void Accept(IAnnotationVisitor visitor)
        {
            visitor.VisitLink(this);
        }

        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            return new LinkGenerator();
        }

        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            base.OnCopy(generator);
            // This cast relies on GetObjectGenerator always returning a LinkGenerator for this
            // type.
            var generatorLink = (LinkGenerator)generator;
            generatorLink.LinkType = this.LinkType;
            generatorLink.Value = this.Value;
            generatorLink.Description = this.Description;
            generatorLink.HasBorder = this.HasBorder;
            generatorLink.FontSize = this.FontSize;
            // A link with no target is copied with an empty TargetUid rather than null.
            generatorLink.TargetUid = this.Target?.Uid ?? string.Empty;
        }

        /// <summary>
        /// Marks this link as visible in the current project's DB and reloads it.
        /// </summary>
        public void SaveFakeMasterStatus()
        {
            using (var projectDb = new ProjectDb(this.Project.Uid))
            {
                // Visibility is embedded in the SQL as the enum's integer value in quotes. Uid is
                // passed as the @Uid parameter.
                projectDb.Connection.Execute<DbAnnotation>(t => $@"
UPDATE
    {t.Name}
SET
    {t.Column(x => x.Visibility)} = '{(int)AnnotationVisibility.Master}'
WHERE
    {t.Column(x => x.Uid)} = @Uid", new { this.Uid });
            }

            // Reload runs after the using block has disposed the connection, so the object is
            // refreshed from the updated row rather than keeping its in-memory visibility.
            this.Reload();
        }
    }
}
