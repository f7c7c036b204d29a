using System.IO;
using System.Xml.Serialization;

namespace brarenia.LinkToMail.Lib
{
    /// <summary>
    /// Konfiguration von Link2Mail (config\brarenia.Link2Mail.config).
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Adresse des docuvita Servers
        /// </summary>
        public string DvServerAddress { get; set; }

        public string SystemReference { get; set; }

        /// <summary>
        /// Objekttyp des Mailordners im Arbeitsmappenelement
        /// </summary>
        public int FolderObjectId { get; set; }

        /// <summary>
        /// Name des Mailordners im Arbeitsmappenelement
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// Objekttyp der EMail Dokumente
        /// </summary>
        public int EMailObjectId { get; set; }

        /// <summary>
        /// Lädt die Konfiguration. Fehlt die Datei oder ist sie ungültig, wird eine Exception geworfen.
        /// </summary>
        public static Config Load(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (Config)new XmlSerializer(typeof(Config)).Deserialize(stream);
            }
        }

        public void Save(string path)
        {
            using (var stream = File.Create(path))
            {
                new XmlSerializer(typeof(Config)).Serialize(stream, this);
            }
        }
    }
}
