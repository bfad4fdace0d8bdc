/*
 * Holds EejJobGet's filters. req_kxu_id and res_maxcount are strings here, though EejJobGet takes
 * ints.
 */
namespace KMSLibrary.Model
{
    public class JobParam
    {
        public int eej_id { get; set; }
        public string eej_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
