/*
 * Asset variant; Full is sent as "full" and Thumbnail as "thumb".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
	public enum WireAssetType
	{
		[EnumMember(Value = "full")]
		Full,

		[EnumMember(Value = "thumb")]
		Thumbnail
	}
}
