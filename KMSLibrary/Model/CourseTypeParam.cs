/*
 * Holds EttTypeGet's filters. req_kxu_id and res_maxcount are strings here, though EttTypeGet
 * takes ints.
 */
namespace KMSLibrary.Model
{
    public class CourseTypeParam
    {
        public int ett_id { get; set; }
        public string ett_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
