/*
 * Adapts a project to IAttachmentRepository: All, GetByUid and RootFolder each read the project's
 * attachments directly, and the root is found by the fixed documents root uid.
 */
using System.Collections.Generic;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Records.Documents {
    public class PgAttachmentRepository : IAttachmentRepository {
        private readonly Project project;

        public IReadOnlyList<IAttachment> All => project.ValidAttachments;
        public IAttachment GetByUid(string uid) => project.GetAttachmentByUid(uid);
        public IFolder RootFolder => (IFolder)project.GetAttachmentByUid(Constants.DocumentsRootGuid);

        public PgAttachmentRepository(Project project) {
            this.project = project;
        }
    }
}
