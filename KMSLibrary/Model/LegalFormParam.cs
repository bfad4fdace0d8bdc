/*
 * Holds EclLegalformGet's filters, keyed by the string ecl_code. The requester id and count are
 * strings.
 */
namespace KMSLibrary.Model
{
    public class LegalFormParam
    {
        public string ecl_code { get; set; }
        public string ecl_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
