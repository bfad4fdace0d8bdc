/*
 * Holds ErtTypeGet's filters, with the requester id and count as ints as the method takes them.
 * There is no res_output property.
 */
namespace KMSLibrary.Model
{
    public class RoleParam
    {
        public int ert_id { get; set; }
        public string ert_caption { get; set; }
        public int req_kxu_id { get; set; }
        public int res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
