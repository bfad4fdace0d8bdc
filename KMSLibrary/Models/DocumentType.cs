/*
 * Holds one edt document type row as strings: id, caption and res_index.
 */
namespace KMSLibrary.Models
{
    public class DocumentType
    {
        public string edt_id { get; set; }
        public string edt_caption { get; set; }
        public string res_index { get; set; }
    }
}
