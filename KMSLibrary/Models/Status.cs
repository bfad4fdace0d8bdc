/*
 * Holds one ets status row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class Status
    {
        public string ets_id { get; set; }
        public string ets_caption { get; set; }
        public string res_index { get; set; }
    }
}
