/*
 * Holds one ett course type row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class CourseType
    {
        public string ett_id { get; set; }
        public string ett_caption { get; set; }
        public string res_index { get; set; }
    }
}
