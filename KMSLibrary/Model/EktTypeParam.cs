/*
 * Holds EktTypeGet's filters, keyed by the string ekt_code. The requester id and count are strings
 * here.
 */
namespace KMSLibrary.Model
{
    public class EktTypeParam
    {
        public string ekt_code { get; set; }
        public string ekt_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
