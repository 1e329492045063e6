/*
 * Holds the settings a client supplies: a client type, a user name, a password and a language.
 * Each is a plain string behind a get/set property with no checks, defaults or conversion, so null
 * and empty values pass through unchanged.
 */
using MelvoZa;

namespace MelvoZa
{
    public class ApiClient
    {
        /// <summary>
        /// Every backing field stays null until its property is set.
        /// </summary>
        private string _clientType;
        private string _userName;
        private string _password;
        private string _language;

        public string ClientType
        {
            get
            {
                return _clientType;
            }
            set
            {
                _clientType = value;
            }
        }

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }

    }
}
