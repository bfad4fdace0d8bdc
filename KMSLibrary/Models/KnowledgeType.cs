/*
 * Holds one etk knowledge type row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class KnowledgeType
    {
        public string etk_id { get; set; }
        public string etk_caption { get; set; }
        public string res_index { get; set; }
    }
}
