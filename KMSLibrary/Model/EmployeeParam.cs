/*
 * Holds all 16 arguments of CMDCommon.KceEmployeeGet with matching names, types and order, so its
 * properties can be passed through in sequence.
 */
namespace KMSLibrary.Model
{
    public class EmployeeParam
    {
        /// <summary>
        /// An int, so a filter that is never set is 0 and is sent to the procedure as 0, not NULL.
        /// </summary>
        public int kce_id { get; set; }
        public int kce_kcc_id { get; set; }
        public int kce_kco_id { get; set; }
        public int kce_kco_subsidiary_id { get; set; }
        public int kce_eec_id { get; set; }
        public int kce_eel_id { get; set; }
        public int kce_eej_id { get; set; }
        public string kce_rollcode { get; set; }
        public int kxu_id { get; set; }
        public string kxu_name { get; set; }
        public string kxu_fiscalcode { get; set; }
        public int kxu_eqf { get; set; }
        public int req_kxu_id { get; set; }
        public bool res_output { get; set; }
        public int res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
