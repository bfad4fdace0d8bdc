/*
 * Holds an etk knowledge type together with ktt fields and a ktk_level, all as strings.
 */
namespace KMSLibrary.Models
{
    public class Knowledge
    {
        public string etk_id { get; set; }
        public string etk_caption { get; set; }
        public string ktt_id { get; set; }
        public string ktt_caption { get; set; }
        public string ktt_description { get; set; }
        public string ktk_level { get; set; }
        public string res_index { get; set; }
    }
}
