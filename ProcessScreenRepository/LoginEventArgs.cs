/*
 * Carries a submitted name and password as event data, set once in the constructor and exposed
 * only through getters.
 */
using System;

namespace ProcessScreenRepository
{
    public class LoginEventArgs : EventArgs
    {
        string _name;
        string _password;

        public LoginEventArgs(string name, string password)
        {
            _name = name;
            _password = password;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Password
        {
            get { return _password; }
        }
    }
}
