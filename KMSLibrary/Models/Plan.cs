/*
 * Holds one kep_ record as strings, with kep_kce_id, kxu_id and last and first names. Its
 * submission, approval and close dates are text, not DateTime values.
 */
namespace KMSLibrary.Models
{
    public class Plan
    {
        public string kep_id { get; set; }
        public string kep_kce_id { get; set; }
        public string kxu_id { get; set; }
        public string kxu_lastname { get; set; }
        public string kxu_firstname { get; set; }
        public string kep_caption { get; set; }
        public string kep_ept_id { get; set; }
        public string kep_submissiondate { get; set; }
        public string kep_approvaldate { get; set; }
        public string kep_closedate { get; set; }
        public string kep_extension { get; set; }
        public string kep_notes { get; set; }
        public string res_index { get; set; }
    }
}
