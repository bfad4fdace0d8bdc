/*
 * Pairs a role assignment (its kcr ids, role and document captions) with the assigned person's
 * name and contact fields in one object.
 */
namespace KMSLibrary.Models
{
    public class UserRole
    {
        public string kcr_id { get; set; }
        public string kcr_kcc_id { get; set; }
        public string kcr_ert_id { get; set; }
        public string kcr_ert_caption { get; set; }
        public string kcr_edt_id { get; set; }
        public string kcr_edt_caption { get; set; }
        public string kcr_edt_code { get; set; }
        public string kcr_kxu_id { get; set; }
        /// <summary>
        /// These reuse the property names of User, so the same person data reads the same way in
        /// both types.
        /// </summary>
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
