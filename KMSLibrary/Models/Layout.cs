/*
 * Holds one etl layout row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class Layout
    {
        public string etl_id { get; set; }
        public string etl_caption { get; set; }
        public string res_index { get; set; }
    }
}
