/*
 * Holds one ecl legal form row, keyed by a string code.
 */
namespace KMSLibrary.Models
{
    public class LegalForm
    {
        public string ecl_code { get; set; }
        public string ecl_caption { get; set; }
        public string res_index { get; set; }
    }
}
