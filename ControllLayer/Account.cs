/*
 * Holds a user name and a password, both settable after construction.
 */
namespace ControllLayer
{
    public class Account
    {
        public Account(string userName, string Password)
        {
            this.userName = userName;
            this.Password = Password;
        }
        public string userName { get; set; }
        public string Password { get; set; }
    }
}
