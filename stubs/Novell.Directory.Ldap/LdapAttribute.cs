// Stand-in for Novell.Directory.Ldap's LdapAttribute (the package is not served): the values of
// one attribute as text.
using System.DirectoryServices.Protocols;
using System.Text;

namespace Novell.Directory.Ldap
{
    public class LdapAttribute
    {
        private readonly string[] _values;

        internal LdapAttribute(DirectoryAttribute attribute)
        {
            _values = new string[attribute.Count];
            for (int i = 0; i < attribute.Count; i++)
            {
                object value = attribute[i];
                _values[i] = value as string ?? Encoding.UTF8.GetString((byte[])value);
            }
        }

        /// <summary>The first value, or null when the attribute came without values (types only).</summary>
        public string StringValue
        {
            get { return _values.Length > 0 ? _values[0] : null; }
        }
    }
}
