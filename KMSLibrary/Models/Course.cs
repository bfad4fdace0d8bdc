/*
 * Holds one course row entirely as strings: the ktc_ course fields, the ktt_ fields starting with
 * ktt_id, and ett and ets captions stored beside their ids. Sizes, dates, times and the
 * participant count are also text, so any arithmetic or comparison needs parsing first.
 */
namespace KMSLibrary.Models
{
    public class Course
    {
        public string ktc_id { get; set; }
        public string ktc_caption { get; set; }
        public string ktc_edition { get; set; }
        public string ktt_id { get; set; }
        public string ktt_caption { get; set; }
        public string ktt_description { get; set; }
        public string ktt_certification { get; set; }
        public string ktc_financing { get; set; }
        public string ktt_ett_id { get; set; }
        public string ktt_ett_caption { get; set; }
        /// <summary>
        /// A second ett id and caption pair, kept separate from ktt_ett_id and ktt_ett_caption.
        /// </summary>
        public string ktt_ett_id_additional { get; set; }
        public string ktt_ett_caption_additional { get; set; }
        public string ktc_module { get; set; }
        public string ktc_size_day { get; set; }
        public string ktc_size_hour { get; set; }
        public string ktc_size_hour_theory { get; set; }
        public string ktc_size_hour_practice { get; set; }
        public string ktc_etm_id_mask { get; set; }
        public string ktc_etl_id_mask { get; set; }
        public string ktc_startdate { get; set; }
        public string ktc_enddate { get; set; }
        public string ktc_starttime { get; set; }
        public string ktc_participants { get; set; }
        public string ktc_ets_id { get; set; }
        public string ktc_ets_caption { get; set; }
        public string ktc_public { get; set; }
        public string ktc_notes { get; set; }
        public string res_index { get; set; }
    }
}
