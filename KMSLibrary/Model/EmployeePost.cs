/*
 * Carries the fields of CMDCommon.KceEmployeeSet as strings, in its order but with no res_output.
 * The ids, dates and count must be converted to int and DateTime before the call, and res_output
 * must be supplied separately.
 */
namespace KMSLibrary.Model
{
    public class EmployeePost
    {
        public string kce_id { get; set; }
        public string kce_kcc_id { get; set; }
        public string kce_kco_id { get; set; }
        public string kce_kco_subsidiary_id { get; set; }
        public string kce_kxu_id { get; set; }
        public string kce_eec_id { get; set; }
        public string kce_eel_id { get; set; }
        public string kce_eej_id { get; set; }
        public string kce_rollcode { get; set; }
        public string kce_work_telephone { get; set; }
        public string kce_work_mobile { get; set; }
        public string kce_work_fax { get; set; }
        public string kce_work_email { get; set; }
        /// <summary>
        /// Text form of a date that KceEmployeeSet takes as a non-nullable DateTime.
        /// </summary>
        public string kce_startdate { get; set; }
        public string kce_enddate { get; set; }
        public string kce_notes { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
