/*
 * Holds EtlLayoutGet's filters. req_kxu_id and res_maxcount are strings, though the method takes
 * ints.
 */
namespace KMSLibrary.Model
{
    public class LayoutParam
    {
        public int etl_id { get; set; }
        public string etl_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
