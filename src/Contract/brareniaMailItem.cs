using System;

namespace brarenia.LinkToMail.Contract
{
    /// <summary>
    /// Eine E-Mail, die das Outlook Add-In übergibt (createLink.lst) und nach dem Verknüpfen zurück erhält.
    /// </summary>
    public class brareniaMailItem
    {
        /// <summary>
        /// Die Mail soll in die ausgewählten Arbeitsmappenelemente verknüpft werden.
        /// </summary>
        public bool CreateLink { get; set; }

        public string Subject { get; set; }

        public DateTime SendDate { get; set; }

        public string Sender { get; set; }

        /// <summary>
        /// Message-ID der Mail
        /// </summary>
        public string UniqueId { get; set; }

        /// <summary>
        /// Die in docuvita gefundene Objekt ID der Mail
        /// </summary>
        public int DvObjectId { get; set; }
    }
}
