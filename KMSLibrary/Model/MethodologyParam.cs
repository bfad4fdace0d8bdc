/*
 * Holds EtmMethodologyGet's filters. req_kxu_id and res_maxcount are strings, though the method
 * takes ints.
 */
namespace KMSLibrary.Model
{
    public class MethodologyParam
    {
        public int etm_id { get; set; }
        public string etm_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
