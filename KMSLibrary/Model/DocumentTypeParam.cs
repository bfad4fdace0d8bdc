/*
 * Holds EdtTypeGet's filters, with req_kxu_id and res_maxcount as strings and no res_output
 * property.
 */
namespace KMSLibrary.Model
{
    public class DocumentTypeParam
    {
        public int edt_id { get; set; }
        public string edt_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
