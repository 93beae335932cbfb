/*
 * Navigates the app asynchronously from a list of string arguments and a navigation context.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DordeTor.Library.Navigation
{
    public interface INavigatableApp
    {
        Task NavigateTo(IList<string> args,NavigationContext context);
    }
}
