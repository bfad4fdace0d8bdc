/*
 * Holds KxuUserGet's eight arguments in order and type, with the count property named
 * kxu_res_maxcount instead of res_maxcount.
 */
namespace KMSLibrary.Model
{
    public class UserParam
    {
        public int kxu_id { get; set; }
        public string kxu_name { get; set; }
        public string kxu_fiscalcode { get; set; }
        public int kxu_eqf { get; set; }
        public int req_kxu_id { get; set; }
        public bool res_output { get; set; }
        public int kxu_res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
