/*
 * Login outcomes as bit flags, plus a service that shows login or reauthentication UI inside a
 * container window.
 */
namespace DordeTor.Feature.Admin.Login.Services
{
    using System;
    using DordeTor.Windows;

    [Flags]
    public enum LoginResult
    {
        Cancelled = 0x00000001,
        LoggedIn = 0x00000002,
        NewSignup = 0x00000004,
        RequestLogout = 0x00000008,// User requested logout in intializing application

        /// <summary>
        /// Success (6) and Fail (9) are masks, not single outcomes. For example, NewSignup (4)
        /// &amp; Success (6) gives 4, which is nonzero, so a new signup counts as a success.
        /// </summary>
        Success = LoggedIn | NewSignup,
        Fail = Cancelled | RequestLogout,
    }

	public interface ILoginService
	{
		IObservable<LoginResult> ShowLoginUi(IContainerWindow container, string email = null, bool isReatuh = false);

        IObservable<LoginResult> ShowReauthenticateUi(IContainerWindow container, string email);
	}
}
