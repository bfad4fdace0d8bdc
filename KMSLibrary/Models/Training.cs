/*
 * Holds one ket_ record as strings, combining kce and kxu identifiers and names, ktt and ktc
 * course captions, the kep plan id and caption, and the ket_ results. The four ket_frequency_
 * fields, ket_rating and ket_additional_costs are text, so any sum or comparison needs parsing
 * first. ket_completed is also text rather than a bool.
 */
namespace KMSLibrary.Models
{
    public class Training
    {
        public string ket_id { get; set; }
        public string ket_kce_id { get; set; }
        public string kxu_id { get; set; }
        public string kxu_lastname { get; set; }
        public string kxu_firstname { get; set; }
        public string ktt_caption { get; set; }
        public string ktt_description { get; set; }
        public string ktc_caption { get; set; }
        public string ktc_edition { get; set; }
        public string kep_id { get; set; }
        public string kep_caption { get; set; }
        public string ket_frequency_total { get; set; }
        public string ket_frequency_ordinary { get; set; }
        public string ket_frequency_extra { get; set; }
        public string ket_frequency_unpaid { get; set; }
        public string ket_rating { get; set; }
        public string ket_ets_id { get; set; }
        public string ket_ets_caption { get; set; }
        public string ket_completed { get; set; }
        public string ket_additional_costs { get; set; }
        public string ket_additional_notes { get; set; }
        public string ket_notes { get; set; }
        public string res_index { get; set; }
    }
}
