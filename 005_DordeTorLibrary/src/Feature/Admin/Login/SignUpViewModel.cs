/*
 * Sign-up form state whose [Reactive] properties raise change notifications. The username is
 * prefilled from the constructor, and the password is held as a SecureString.
 */
using System;
using System.Security;
using DordeTor.Utils;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.Login
{
	public class SignUpViewModel : BaseViewModel
	{
		[Reactive]
		public string Username { get; set; }

		[Reactive]
		public SecureString Password { get; set; }

		[Reactive]
		public string FirstName { get; set; }
		[Reactive]
		public string LastName { get; set; }

		[Reactive]
		public string ErrorMessage { get; set; }

		[Reactive]
		public bool CapslockStatus { get; set; }

		public SignUpViewModel(string emailUsername)
		{
			// Caps Lock is read once, when the view model is constructed.
			CapslockStatus = Console.CapsLock;
			Username = emailUsername;
		}
	}
}
