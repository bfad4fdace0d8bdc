/*
 * Holds one office row as strings, with every kco_ field KcoOfficeSet takes plus kcc_businessname
 * and res_index. kco_officenumber and kco_subsidiary must be parsed to int and bool before being
 * passed back.
 */
namespace KMSLibrary.Models
{
    public class Office
    {
        public string kco_id { get; set; }
        public string kcc_id { get; set; }
        public string kcc_businessname { get; set; }
        public string kco_officenumber { get; set; }
        public string kco_subsidiary { get; set; }
        public string kco_caption { get; set; }
        public string kco_description { get; set; }
        public string kco_fulladdress { get; set; }
        public string kco_contact_telephone { get; set; }
        public string kco_contact_fax { get; set; }
        public string kco_contact_email { get; set; }
        public string kco_contact_pec { get; set; }
        public string kco_notes { get; set; }
        public string res_index { get; set; }
    }
}
