// Stand-in for the brarenia licence validator and its licence server, which cannot be had here.
// It always refuses: GetLicense logs the refusal and gives no licence. There is no key and no switch.
using log4net;

namespace brarenia.Licensing.Base
{
    public enum ProductIds
    {
        fms
    }
}

namespace brarenia.Licensing
{
    public class Validator
    {
        public static ILog Log { get; set; }

        private readonly string licenseKey;
        private readonly Base.ProductIds product;

        public Validator(string licenseTemplatePath, string licenseKey, string exePath, string activationKey, Base.ProductIds product)
        {
            this.licenseKey = licenseKey;
            this.product = product;
        }

        public License GetLicense(bool online, int attempts)
        {
            Log?.ErrorFormat("Lizenzserver nicht erreichbar: keine Lizenz für Produkt {0} mit dem Lizenzschlüssel '{1}'.", product, licenseKey);
            return null;
        }
    }

    public class License
    {
        public string ActivationKey { get; private set; }

        public int DocuvitaSystemCount { get; private set; }

        public string Info()
        {
            return string.Format("Lizenz: Aktivierungsschlüssel {0}, docuvita Systeme {1}", ActivationKey, DocuvitaSystemCount);
        }
    }
}
