/*
 * Receives a list of command-line argument strings asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DordeTor.Utils
{
	public interface ISingleInstanceApp
	{
		Task SignalExternalCommandLineArgs(IList<string> args);
	}
}
