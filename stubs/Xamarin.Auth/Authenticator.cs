// Stand-in for Xamarin.Auth's Authenticator: the end of a sign-in flow is reported once through
// Completed; a failure goes to Error and leaves the flow open until it is cancelled.
using System;

namespace Xamarin.Auth
{
    public abstract class Authenticator
    {
        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

        public event EventHandler<AuthenticatorErrorEventArgs> Error;

        public bool HasCompleted { get; private set; }

        public bool ShowErrors { get; set; } = true;

        public void OnSucceeded(Account account)
        {
            if (HasCompleted)
            {
                return;
            }
            HasCompleted = true;
            Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(account));
        }

        public void OnCancelled()
        {
            if (HasCompleted)
            {
                return;
            }
            HasCompleted = true;
            Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(null));
        }

        public void OnError(Exception exception)
        {
            if (ShowErrors)
            {
                // Here errors go to standard error; in Xamarin.Auth, ShowErrors makes the login UI
                // show an error alert.
                Console.Error.WriteLine("Authentication error: " + exception.Message);
            }
            Error?.Invoke(this, new AuthenticatorErrorEventArgs(exception));
        }
    }

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account)
        {
            Account = account;
        }

        public bool IsAuthenticated => Account != null;

        public Account Account { get; }
    }

    public class AuthenticatorErrorEventArgs : EventArgs
    {
        public AuthenticatorErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public string Message => Exception.Message;

        public Exception Exception { get; }
    }
}
