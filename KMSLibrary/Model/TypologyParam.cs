/*
 * Holds EctTypologyGet's filters, keyed by the string ect_code. The requester id and count are
 * strings.
 */
namespace KMSLibrary.Model
{
    public class TypologyParam
    {
        public string ect_code { get; set; }
        public string ect_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
