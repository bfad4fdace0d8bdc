/*
 * Holds one eel level row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class Level
    {
        public string eel_id { get; set; }
        public string eel_caption { get; set; }
        public string res_index { get; set; }
    }
}
