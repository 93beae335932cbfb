/*
 * None carries a null EnumMember value, so Video is the only member with an explicit wire string.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
	public enum WireUploadImageType
	{
		[EnumMember(Value = null)]
		None,

		[EnumMember(Value = "video")]
		Video
	}
}
