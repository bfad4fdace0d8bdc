/*
 * Holds one contract row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class Contract
    {
        public string eec_id { get; set; }
        public string eec_caption { get; set; }
        public string res_index { get; set; }
    }
}
