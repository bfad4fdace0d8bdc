/*
 * Holds one knowledge entry of a person as strings, with matching achieved and target groups for
 * level, date and related ids, an active flag, and etk and ekt captions carried alongside the kuk
 * columns.
 */
namespace KMSLibrary.Models
{
    public class UserKnowledge
    {
        public string etk_id { get; set; }
        public string etk_caption { get; set; }
        public string kuk_kxu_id { get; set; }
        public string kuk_etk_id { get; set; }
        public string kuk_level_achieved { get; set; }
        public string kuk_date_achieved { get; set; }
        public string kuk_ktc_id_achieved { get; set; }
        public string kuk_kcc_id_achieved { get; set; }
        /// <summary>
        /// The target group mirrors the achieved group above field for field.
        /// </summary>
        public string kuk_level_target { get; set; }
        public string kuk_date_target { get; set; }
        public string kuk_ekt_code_target { get; set; }
        public string kuk_kcc_id_target { get; set; }
        public string kuk_active { get; set; }
        public string ekt_code { get; set; }
        public string ekt_caption { get; set; }
        public string res_index { get; set; }
    }
}
