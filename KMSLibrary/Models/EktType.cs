/*
 * Holds one ekt row, keyed by a string code rather than an id.
 */
namespace KMSLibrary.Models
{
    public class EktType
    {
        public string ekt_code { get; set; }
        public string ekt_caption { get; set; }
        public string res_index { get; set; }
    }
}
