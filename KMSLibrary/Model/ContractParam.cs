/*
 * Holds EecContractGet's filters, but req_kxu_id and res_maxcount are strings that need converting
 * to int first.
 */
namespace KMSLibrary.Model
{
    public class ContractParam
    {
        public int eec_id { get; set; }
        public string eec_caption { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
