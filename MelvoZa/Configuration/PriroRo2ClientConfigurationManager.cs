/*
 * Exposes one shared PriroRo2ClientConfiguration for the whole process; the instance cannot be
 * replaced, but its values can.
 */
namespace MelvoZa.Configuration
{
    public class PriroRo2ClientConfigurationManager
    {
        private static PriroRo2ClientConfiguration _configuration = new PriroRo2ClientConfiguration();

        public static PriroRo2ClientConfiguration Configuration
        {
            get => _configuration;
        }
    }
}
