/*
 * Holds KcoOfficeGet's eight arguments in order and type, though its count property is named
 * kxu_res_maxcount, not res_maxcount.
 */
namespace KMSLibrary.Model
{
    public class OfficeParam
    {
        public int kco_id { get; set; }
        public int kcc_id { get; set; }
        public string kco_text { get; set; }
        public string kco_fulladdress { get; set; }
        public int req_kxu_id { get; set; }
        public bool res_output { get; set; }
        public int kxu_res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
