/*
 * Holds one kts_ record as strings, combining kts_id and kts_notes with kcc_ company fields. These
 * include the ecl and ecs codes paired with their captions.
 */
namespace KMSLibrary.Models
{
    public class Supplier
    {
        public string kts_id { get; set; }
        public string kcc_id { get; set; }
        public string kcc_businessname { get; set; }
        public string kcc_vatentry { get; set; }
        public string kcc_fiscalcode { get; set; }
        public string kcc_ecl_code { get; set; }
        public string kcc_ecl_caption { get; set; }
        public string kcc_ecs_code { get; set; }
        public string kcc_ecs_caption { get; set; }
        public string kcc_fulladdress { get; set; }
        public string kcc_contact_telephone { get; set; }
        public string kcc_contact_fax { get; set; }
        public string kcc_contact_email { get; set; }
        public string kcc_contact_pec { get; set; }
        public string kts_notes { get; set; }
        public string res_index { get; set; }
    }
}
