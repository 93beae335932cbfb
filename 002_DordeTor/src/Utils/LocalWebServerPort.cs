/*
 * Local web server ports; the ushort base fits the TCP port range of 0 to 65535.
 */
namespace DordeTor.Utils
{
	public enum LocalWebServerPort : ushort
	{
		AccViewer = 48240
	}
}
