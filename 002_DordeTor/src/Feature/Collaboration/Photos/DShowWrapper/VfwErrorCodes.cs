/*
 * Gives DirectShow HRESULT values names and adds helpers for checking them. Succeeded and
 * ThrowOnFailure treat zero and any positive code as success and any negative code as failure.
 * ThrowOnFailure raises a DShowException whose message shows the failing code in hexadecimal.
 * ThrowIfNull serves native calls that signal failure with a zero pointer, and it turns the
 * thread's last Win32 error into the inner exception. The helpers keep no state of their own and
 * look only at the sign of a code, so a failure value that is not named here is handled the same
 * way as a named one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	/// <summary>
	/// The codes follow the HRESULT convention, where a set sign bit marks failure. The VFW_E_ and
	/// E_ entries are therefore negative, while S_OK, S_FALSE and the VFW_S_ entries are zero or
	/// positive. Any of them can be passed to Succeeded or ThrowOnFailure.
	/// </summary>
	public static class VfwErrorCodes
	{
		/// <summary>
		/// Plain success. Succeeded and ThrowOnFailure use this value as the boundary, so every
		/// value at or above it counts as success.
		/// </summary>
		public static int S_OK = 0;
		/// <summary>
		/// Success that reports a negative or empty outcome. It is above S_OK, so ThrowOnFailure
		/// lets it through, and a caller that must tell it apart from S_OK has to compare for
		/// equality.
		/// </summary>
		public static int S_FALSE = 1;
		/// <summary>
		/// Failure codes start here and mostly climb by one per entry. There are gaps where success
		/// codes or unused values sit, for example the jump from VFW_E_IN_FULLSCREEN_MODE to
		/// VFW_E_UNKNOWN_FILE_TYPE.
		/// </summary>
		public static int VFW_E_INVALIDMEDIATYPE = -2147220992;
		public static int VFW_E_INVALIDSUBTYPE = -2147220991;
		public static int VFW_E_NEED_OWNER = -2147220990;
		public static int VFW_E_ENUM_OUT_OF_SYNC = -2147220989;
		public static int VFW_E_ALREADY_CONNECTED = -2147220988;
		public static int VFW_E_FILTER_ACTIVE = -2147220987;
		public static int VFW_E_NO_TYPES = -2147220986;
		public static int VFW_E_NO_ACCEPTABLE_TYPES = -2147220985;
		public static int VFW_E_INVALID_DIRECTION = -2147220984;
		public static int VFW_E_NOT_CONNECTED = -2147220983;
		public static int VFW_E_NO_ALLOCATOR = -2147220982;
		public static int VFW_E_RUNTIME_ERROR = -2147220981;
		public static int VFW_E_BUFFER_NOTSET = -2147220980;
		public static int VFW_E_BUFFER_OVERFLOW = -2147220979;
		public static int VFW_E_BADALIGN = -2147220978;
		public static int VFW_E_ALREADY_COMMITTED = -2147220977;
		public static int VFW_E_BUFFERS_OUTSTANDING = -2147220976;
		public static int VFW_E_NOT_COMMITTED = -2147220975;
		public static int VFW_E_SIZENOTSET = -2147220974;
		public static int VFW_E_NO_CLOCK = -2147220973;
		public static int VFW_E_NO_SINK = -2147220972;
		public static int VFW_E_NO_INTERFACE = -2147220971;
		public static int VFW_E_NOT_FOUND = -2147220970;
		public static int VFW_E_CANNOT_CONNECT = -2147220969;
		public static int VFW_E_CANNOT_RENDER = -2147220968;
		public static int VFW_E_CHANGING_FORMAT = -2147220967;
		public static int VFW_E_NO_COLOR_KEY_SET = -2147220966;
		public static int VFW_E_NOT_OVERLAY_CONNECTION = -2147220965;
		public static int VFW_E_NOT_SAMPLE_CONNECTION = -2147220964;
		public static int VFW_E_PALETTE_SET = -2147220963;
		public static int VFW_E_COLOR_KEY_SET = -2147220962;
		public static int VFW_E_NO_COLOR_KEY_FOUND = -2147220961;
		public static int VFW_E_NO_PALETTE_AVAILABLE = -2147220960;
		public static int VFW_E_NO_DISPLAY_PALETTE = -2147220959;
		public static int VFW_E_TOO_MANY_COLORS = -2147220958;
		public static int VFW_E_STATE_CHANGED = -2147220957;
		public static int VFW_E_NOT_STOPPED = -2147220956;
		public static int VFW_E_NOT_PAUSED = -2147220955;
		public static int VFW_E_NOT_RUNNING = -2147220954;
		public static int VFW_E_WRONG_STATE = -2147220953;
		public static int VFW_E_START_TIME_AFTER_END = -2147220952;
		public static int VFW_E_INVALID_RECT = -2147220951;
		public static int VFW_E_TYPE_NOT_ACCEPTED = -2147220950;
		public static int VFW_E_SAMPLE_REJECTED = -2147220949;
		public static int VFW_E_SAMPLE_REJECTED_EOS = -2147220948;
		public static int VFW_E_DUPLICATE_NAME = -2147220947;
		/// <summary>
		/// Success counterpart listed beside the failure code of the same name. Because it is
		/// positive, it passes ThrowOnFailure.
		/// </summary>
		public static int VFW_S_DUPLICATE_NAME = 262701;
		public static int VFW_E_TIMEOUT = -2147220946;
		public static int VFW_E_INVALID_FILE_FORMAT = -2147220945;
		public static int VFW_E_ENUM_OUT_OF_RANGE = -2147220944;
		public static int VFW_E_CIRCULAR_GRAPH = -2147220943;
		public static int VFW_E_NOT_ALLOWED_TO_SAVE = -2147220942;
		public static int VFW_E_TIME_ALREADY_PASSED = -2147220941;
		public static int VFW_E_ALREADY_CANCELLED = -2147220940;
		public static int VFW_E_CORRUPT_GRAPH_FILE = -2147220939;
		public static int VFW_E_ADVISE_ALREADY_SET = -2147220938;
		public static int VFW_S_STATE_INTERMEDIATE = 262711;
		public static int VFW_E_NO_MODEX_AVAILABLE = -2147220936;
		public static int VFW_E_NO_ADVISE_SET = -2147220935;
		public static int VFW_E_NO_FULLSCREEN = -2147220934;
		public static int VFW_E_IN_FULLSCREEN_MODE = -2147220933;
		public static int VFW_E_UNKNOWN_FILE_TYPE = -2147220928;
		public static int VFW_E_CANNOT_LOAD_SOURCE_FILTER = -2147220927;
		public static int VFW_S_PARTIAL_RENDER = 262722;
		public static int VFW_E_FILE_TOO_SHORT = -2147220925;
		public static int VFW_E_INVALID_FILE_VERSION = -2147220924;
		public static int VFW_S_SOME_DATA_IGNORED = 262725;
		public static int VFW_S_CONNECTIONS_DEFERRED = 262726;
		public static int VFW_E_INVALID_CLSID = -2147220921;
		public static int VFW_E_INVALID_MEDIA_TYPE = -2147220920;
		/// <summary>
		/// This value breaks the surrounding progression, so the list cannot be searched as if it
		/// were sorted.
		/// </summary>
		public static int VFW_E_BAD_KEY = -2147220494;
		/// <summary>
		/// Positive, so Succeeded reports an enumeration that ends with this code as success and
		/// ThrowOnFailure ignores it. A loop that reads items must compare against it explicitly to
		/// know when to stop.
		/// </summary>
		public static int VFW_S_NO_MORE_ITEMS = 262403;
		public static int VFW_E_SAMPLE_TIME_NOT_SET = -2147220919;
		public static int VFW_S_RESOURCE_NOT_NEEDED = 262736;
		public static int VFW_E_MEDIA_TIME_NOT_SET = -2147220911;
		public static int VFW_E_NO_TIME_FORMAT_SET = -2147220910;
		public static int VFW_E_MONO_AUDIO_HW = -2147220909;
		public static int VFW_S_MEDIA_TYPE_IGNORED = 262740;
		public static int VFW_E_NO_DECOMPRESSOR = -2147220907;
		public static int VFW_E_NO_AUDIO_HARDWARE = -2147220906;
		public static int VFW_S_VIDEO_NOT_RENDERED = 262743;
		public static int VFW_S_AUDIO_NOT_RENDERED = 262744;
		public static int VFW_E_RPZA = -2147220903;
		public static int VFW_S_RPZA = 262746;
		public static int VFW_E_PROCESSOR_NOT_SUITABLE = -2147220901;
		public static int VFW_E_UNSUPPORTED_AUDIO = -2147220900;
		public static int VFW_E_UNSUPPORTED_VIDEO = -2147220899;
		public static int VFW_E_MPEG_NOT_CONSTRAINED = -2147220898;
		public static int VFW_E_NOT_IN_GRAPH = -2147220897;
		public static int VFW_S_ESTIMATED = 262752;
		public static int VFW_E_NO_TIME_FORMAT = -2147220895;
		public static int VFW_E_READ_ONLY = -2147220894;
		public static int VFW_S_RESERVED = 262755;
		public static int VFW_E_BUFFER_UNDERFLOW = -2147220892;
		public static int VFW_E_UNSUPPORTED_STREAM = -2147220891;
		public static int VFW_E_NO_TRANSPORT = -2147220890;
		public static int VFW_S_STREAM_OFF = 262759;
		public static int VFW_S_CANT_CUE = 262760;
		public static int VFW_E_BAD_VIDEOCD = -2147220887;
		public static int VFW_S_NO_STOP_TIME = 262768;
		public static int VFW_E_OUT_OF_VIDEO_MEMORY = -2147220879;
		public static int VFW_E_VP_NEGOTIATION_FAILED = -2147220878;
		public static int VFW_E_DDRAW_CAPS_NOT_SUITABLE = -2147220877;
		public static int VFW_E_NO_VP_HARDWARE = -2147220876;
		public static int VFW_E_NO_CAPTURE_HARDWARE = -2147220875;
		public static int VFW_E_DVD_OPERATION_INHIBITED = -2147220874;
		public static int VFW_E_DVD_INVALIDDOMAIN = -2147220873;
		public static int VFW_E_DVD_NO_BUTTON = -2147220872;
		public static int VFW_E_DVD_GRAPHNOTREADY = -2147220871;
		public static int VFW_E_DVD_RENDERFAIL = -2147220870;
		public static int VFW_E_DVD_DECNOTENOUGH = -2147220869;
		public static int VFW_E_DDRAW_VERSION_NOT_SUITABLE = -2147220868;
		public static int VFW_E_COPYPROT_FAILED = -2147220867;
		public static int VFW_S_NOPREVIEWPIN = 262782;
		public static int VFW_E_TIME_EXPIRED = -2147220865;
		public static int VFW_S_DVD_NON_ONE_SEQUENTIAL = 262784;
		public static int VFW_E_DVD_WRONG_SPEED = -2147220863;
		public static int VFW_E_DVD_MENU_DOES_NOT_EXIST = -2147220862;
		public static int VFW_E_DVD_CMD_CANCELLED = -2147220861;
		public static int VFW_E_DVD_STATE_WRONG_VERSION = -2147220860;
		public static int VFW_E_DVD_STATE_CORRUPT = -2147220859;
		public static int VFW_E_DVD_STATE_WRONG_DISC = -2147220858;
		public static int VFW_E_DVD_INCOMPATIBLE_REGION = -2147220857;
		public static int VFW_E_DVD_NO_ATTRIBUTES = -2147220856;
		public static int VFW_E_DVD_NO_GOUP_PGC = -2147220855;
		public static int VFW_E_DVD_LOW_PARENTAL_LEVEL = -2147220854;
		public static int VFW_E_DVD_NOT_IN_KARAOKE_MODE = -2147220853;
		public static int VFW_S_DVD_CHANNEL_CONTENTS_NOT_AVAILABLE = 262796;
		public static int VFW_S_DVD_NOT_ACCURATE = 262797;
		public static int VFW_E_FRAME_STEP_UNSUPPORTED = -2147220850;
		public static int VFW_E_DVD_STREAM_DISABLED = -2147220849;
		public static int VFW_E_DVD_TITLE_UNKNOWN = -2147220848;
		public static int VFW_E_DVD_INVALID_DISC = -2147220847;
		public static int VFW_E_DVD_NO_RESUME_INFORMATION = -2147220846;
		public static int VFW_E_PIN_ALREADY_BLOCKED_ON_THIS_THREAD = -2147220845;
		public static int VFW_E_PIN_ALREADY_BLOCKED = -2147220844;
		public static int VFW_E_CERTIFICATION_FAILURE = -2147220843;
		public static int VFW_E_VMR_NOT_IN_MIXER_MODE = -2147220842;
		public static int VFW_E_VMR_NO_AP_SUPPLIED = -2147220841;
		public static int VFW_E_VMR_NO_DEINTERLACE_HW = -2147220840;
		public static int VFW_E_VMR_NO_PROCAMP_HW = -2147220839;
		public static int VFW_E_DVD_VMR9_INCOMPATIBLEDEC = -2147220838;
		public static int VFW_E_NO_COPP_HW = -2147220837;
		public static int VFW_E_DVD_NONBLOCKING = -2147220836;
		public static int VFW_E_DVD_TOO_MANY_RENDERERS_IN_FILTER_GRAPH = -2147220835;
		public static int VFW_E_DVD_NON_EVR_RENDERER_IN_FILTER_GRAPH = -2147220834;
		public static int VFW_E_DVD_RESOLUTION_ERROR = -2147220833;
		/// <summary>
		/// These two property codes lie outside the VFW_E_ range and are not in numeric order with
		/// each other, but the sign check treats them like any other failure.
		/// </summary>
		public static int E_PROP_SET_UNSUPPORTED = -2147023726;
		public static int E_PROP_ID_UNSUPPORTED = -2147023728;
		/// <summary>
		/// The codec API failures form a separate run apart from the main block, with a gap after
		/// VFW_E_CODECAPI_ENUMERATED.
		/// </summary>
		public static int VFW_E_CODECAPI_LINEAR_RANGE = -2147220720;
		public static int VFW_E_CODECAPI_ENUMERATED = -2147220719;
		public static int VFW_E_CODECAPI_NO_DEFAULT = -2147220717;
		public static int VFW_E_CODECAPI_NO_CURRENT_VALUE = -2147220716;
		public static int VFW_E_DVD_CHAPTER_DOES_NOT_EXIST = -2147220715;

		/// <summary>
		/// Returns true for zero and every positive code, so S_FALSE and all VFW_S_ values count as
		/// success. For example, VFW_E_NOT_CONNECTED is negative and returns false.
		/// </summary>
		public static bool Succeeded(int errorCode)
		{
			return errorCode >= S_OK;
		}

		/// <summary>
		/// Returns without action for success codes, including S_FALSE and the VFW_S_ values, and
		/// throws for every negative code, named or not.
		/// </summary>
		public static void ThrowOnFailure(int errorCode)
		{
			if (errorCode >= S_OK)
			{
				return;
			}
			
			// X8 prints the two's-complement bits of the negative int. For example,
			// VFW_E_INVALIDMEDIATYPE (-2147220992) appears as 0x80040200.
			throw new DShowException("COM error, HRESULT=" + $"0x{errorCode:X8}");
		}

		/// <summary>
		/// Guards the result of a native call that returns a handle or pointer, where zero means
		/// failure.
		/// </summary>
		internal static void ThrowIfNull(nint ptr)
		{
			if (ptr != IntPtr.Zero)
			{
				return;
			}
			
			// GetLastWin32Error returns the code saved by the most recent P/Invoke declared with
			// SetLastError. This check must therefore run directly after the failing call, before
			// another such call overwrites that code.
			throw new DShowException("Win32 failure",
				new Win32Exception(Marshal.GetLastWin32Error()));
		}
	}
}
