/*
 * Holds the endpoint URLs of the SMS gateway's HTTP API, used by Smses for sending, delivery
 * reports, originator and credit queries, the brand query and blacklist reading, adding and
 * removing.
 */
using System;

namespace EvnoVex.Classes
{
    class Services
    {
        public static String SMSRAPOR = "https://api.toplusmsgonder.com/xml/sms/webgetlogs";
        public static String SMSSEND = "https://api.toplusmsgonder.com/xml/sms/webyeni";
        public static String SMSSORGU = "https://api.toplusmsgonder.com/xml/sms/webgetorigs";
        public static String SMSSORGUKONTOR = "https://api.toplusmsgonder.com/xml/sms/webgetcredits";
        public static String SMSKARALISTE = "https://api.toplusmsgonder.com/xml/sms/webgetblacklist";
        public static String SMSKARALISTEEKLE = "https://api.toplusmsgonder.com/xml/sms/webaddblacklist";
        public static String SMSKARALISTECIKAR = "https://api.toplusmsgonder.com/xml/sms/webdltblacklist";

        /// <summary>
        /// Carries {0} and {1} placeholders for string.Format; the brand query in Smses uses
        /// SMSMARKASORGU with a Basic auth header instead.
        /// </summary>
        public static String SMSMARKALISTE = "https://api.toplusmsgonder.com/getbrands.asp?custUser={0}&custPass={1}";
        public static String SMSMARKASORGU = "https://api.toplusmsgonder.com/v1/getbrands";
    }
}
