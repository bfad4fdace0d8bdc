/*
 * Holds one etm methodology row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class Methodology
    {
        public string etm_id { get; set; }
        public string etm_caption { get; set; }
        public string res_index { get; set; }
    }
}
