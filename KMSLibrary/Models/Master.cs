/*
 * Holds one ktm_ record as strings: ktm_id and ktm_kxu_id, a set of kxu_ name, fiscal code and
 * contact fields, and ktm_notes and res_index.
 */
namespace KMSLibrary.Models
{
    public class Master
    {
        public string ktm_id { get; set; }
        public string ktm_kxu_id { get; set; }
        public string kxu_lastname { get; set; }
        public string kxu_firstname { get; set; }
        public string kxu_title { get; set; }
        public string kxu_fiscalcode { get; set; }
        public string kxu_contact_telephone { get; set; }
        public string kxu_contact_fax { get; set; }
        public string kxu_contact_email { get; set; }
        public string kxu_contact_pec { get; set; }
        public string ktm_notes { get; set; }
        public string res_index { get; set; }
    }
}
