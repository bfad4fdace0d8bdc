/*
 * Holds the filter arguments of CMDCommon.KccCompanyGet in its parameter order, except res_output,
 * which has no property. The count property is named kxu_res_maxcount rather than res_maxcount.
 */
namespace KMSLibrary.Model
{
    public class CompanyParam
    {
        public int kcc_id { get; set; }
        public string kcc_businessname { get; set; }
        public string kcc_ecl_code { get; set; }
        public string kcc_ecs_code { get; set; }
        public string kcc_vatentry { get; set; }
        public string kcc_fiscalcode { get; set; }
        public string kcc_fulladdress { get; set; }
        public string kcc_ccia_code { get; set; }
        public int req_kxu_id { get; set; }
        public int kxu_res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
