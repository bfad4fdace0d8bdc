/*
 * Holds one ert role row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class Role
    {
        public string ert_id { get; set; }
        public string ert_caption { get; set; }
        public string res_index { get; set; }
    }
}
