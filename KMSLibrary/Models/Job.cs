/*
 * Holds one eej job row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class Job
    {
        public string eej_id { get; set; }
        public string eej_caption { get; set; }
        public string res_index { get; set; }
    }
}
