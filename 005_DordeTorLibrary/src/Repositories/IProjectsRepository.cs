/*
 * Loads projects by uid or by summary, deletes them by uid, and offers one Reload overload per
 * model type. It also loads a project user for an invitation, checks whether a project has sheet
 * texts and searches those texts for a term.
 */
using System.Collections.Generic;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Repositories
{
    public interface IProjectsRepository
    {
        Project GetProjectByUid(string uid);
        Project GetProjectForSummary(ProjectSummary summary);
        void DeleteProject(string uid);
        void Reload(Punch task);
        void Reload(Attachment attachment);
        void Reload(Rfi rfi);
        void Reload(WorkflowRfi rfi);
        void Reload(Annotation annotation);
        void Reload(WorkflowRfiAnswer answer);
        
        ProjectUser LoadProjectUserForInvitation(Project project, string uid, UserInvitation userInvitation);

        bool HasSheetTexts(Project project);
        Dictionary<string, List<SheetText>> SearchSheetTexts(Project project, string searchTerm);        
    }
}
