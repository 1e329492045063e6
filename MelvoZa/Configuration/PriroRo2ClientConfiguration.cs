/*
 * Holds the host name and port of a service endpoint as plain settable values, which keep fixed
 * defaults until changed.
 */
namespace MelvoZa.Configuration
{
    public class PriroRo2ClientConfiguration
    {
        private string _serviceServer = "localhost";
        private int _servicePort = 6260;

        public string ServiceServer
        {
            get { return _serviceServer; }
            set { _serviceServer = value; }
        }

        public int ServicePort
        {
            get { return _servicePort; }
            set { _servicePort = value; }
        }
    }
}
