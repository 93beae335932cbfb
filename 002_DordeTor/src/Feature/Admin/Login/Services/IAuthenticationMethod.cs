/*
 * Shows an authentication UI and emits the login result with an email string.
 */
namespace DordeTor.Feature.Admin.Login.Services
{
    using System;

    public interface IAuthenticationMethod {
        IObservable<(LoginResult loginResult, string requestNewAccountEmail)> Show();
    }
}
