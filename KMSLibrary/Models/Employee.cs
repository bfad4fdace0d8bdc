/*
 * Holds one employee row as strings. It joins the kce_ employment fields with kcc_businessname,
 * kco_caption, captions for the eec, eel and eej ids, and kxu_ name, fiscal code and contact
 * fields.
 */
namespace KMSLibrary.Models
{
    public class Employee
    {
        public string kce_id { get; set; }
        /// <summary>
        /// Named kcr_kcc_id, not kce_kcc_id as in EmployeeParam and EmployeePost, so copying values
        /// between these classes by name skips this field.
        /// </summary>
        public string kcr_kcc_id { get; set; }
        public string kcc_businessname { get; set; }
        public string kce_kco_id { get; set; }
        public string kco_caption { get; set; }
        public string kce_eec_id { get; set; }
        public string kce_eec_caption { get; set; }
        public string kce_eel_id { get; set; }
        public string kce_eel_caption { get; set; }
        public string kce_eej_id { get; set; }
        public string kce_eej_caption { get; set; }
        public string kce_rollcode { get; set; }
        public string kce_work_telephone { get; set; }
        public string kce_work_mobile { get; set; }
        public string kce_work_fax { get; set; }
        public string kce_work_email { get; set; }
        public string kce_startdate { get; set; }
        public string kce_enddate { get; set; }
        public string kce_notes { get; set; }
        public string kce_kxu_id { get; set; }
        public string kxu_lastname { get; set; }
        public string kxu_firstname { get; set; }
        public string kxu_title { get; set; }
        public string kxu_fiscalcode { get; set; }
        public string kxu_contact_telephone { get; set; }
        public string kxu_contact_fax { get; set; }
        public string kxu_contact_email { get; set; }
        public string kxu_contact_pec { get; set; }
        public string res_index { get; set; }
    }
}
