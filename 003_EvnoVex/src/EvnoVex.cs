/*
 * Describes an SMS module to its host. The constructor fills in its identity: a host id looked up
 * by name, the module name, the numeric code, an image and a visibility config key built from the
 * name. GetModuleDefinitions lists six screens, all typed as SmsMessage. Each screen code is the
 * module Code 1502 followed by 10 to 15.
 */
using System.Collections.Generic;
using EvnoVex.Components;
using RenbevikMsg;

namespace EvnoVex
{
    public class EvnoVexModule:Module
    {
        public EvnoVexModule()
        {
            // The lookup result is dereferenced directly, so an instance under "RenbevikServices"
            // must exist when this constructor runs.
            this._HostID = HostGroup.Instance.GetInstance("RenbevikServices").HostId;
            this.RenbevikConfigKey = "";
            this.Name = "Renbevik.SMS";
            this.Code = 1502;
            this.ModuleImage = ResourceHelper.GetImage("EvnoVex.Resources.evnovex32.jpg");
            // Must run after Name is set, since the key is built from it: "Renbevik.SMS" gives
            // "Renbevik.SMSVisible". This replaces the empty value assigned above.
            this.RenbevikConfigKey = string.Format("{0}Visible", this.Name);
        }

        /// <summary>
        /// This starts equal to Name but is a separate field. Assigning AnaliticName changes
        /// neither Name nor RenbevikConfigKey.
        /// </summary>
        private string _AnaliticName = "Renbevik.SMS";
        public override string AnaliticName
        {
            get
            {
                return _AnaliticName;
            }
            set
            {
                _AnaliticName = value;
            }
        }


        /// <summary>
        /// Builds a new list on every call, so a caller that edits the returned list does not
        /// affect later calls. The six entries are always returned in the same order, with codes
        /// 150210 through 150215.
        /// </summary>
        public override List<definition> GetModuleDefinitions()
        {
            List<definition> definitionList = new List<definition>();
            definitionList.Add(
                new definition
                {
                    DefCode = 150210,     // Mesaj Oluşturma ve Gönderme
                    DefName = "Mesaj Oluşturma ve Gönderme",
                    DefTypeCode = Definitions.SmsMessage
                }
                );

            definitionList.Add(
                new definition
                {
                    DefCode = 150211,   // Mesaj Listesi
                    DefName = "Mesaj Listesi",
                    DefTypeCode = Definitions.SmsMessage
                }
                );

            definitionList.Add(
                new definition
                {
                    DefCode = 150212,   // Gönderim Listesi
                    DefName = "Gönderim Listesi",
                    DefTypeCode = Definitions.SmsMessage
                }
                );

            definitionList.Add(
                new definition
                {
                    DefCode = 150213,   // Ayarlar
                    DefName = "Ayarlar",
                    DefTypeCode = Definitions.SmsMessage
                }
                );

            definitionList.Add(
                new definition
                {
                    DefCode = 150214,   //Excel Dosyasindan Cevir
                    DefName = "Excel Dosyasindan Cevir",
                    DefTypeCode = Definitions.SmsMessage
                }
                );

            definitionList.Add(
                new definition
                {
                    DefCode = 150215,   //Excel Alanları
                    DefName = "Excel Alanları",
                    DefTypeCode = Definitions.SmsMessage
                }
                );

            // The list is never empty and has no duplicate DefCode values.
            return definitionList;
        }

   }
}
