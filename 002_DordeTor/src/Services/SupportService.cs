/*
 * Opens a support email by building a mailto link and handing it to the injected browser service.
 */
using System.Reactive;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Services;
using DordeTor.Localization;

namespace DordeTor.Services
{
	public class SupportService : ISupportService
	{
		private IBrowserService browserService;
		public SupportService(IBrowserService browserService)
		{
            this.browserService = browserService;
		}

        public void ContactSupport(string subject, string body)
        {
            // The subject and body are appended exactly as given, after the support address from
            // the localized resources.
            var mailto = "mailto:" + Resources.EmailDordeTorSupport +"?subject="+ subject + "&body=" + body;
            browserService.OpenUrl(mailto);
        }
	}
}
