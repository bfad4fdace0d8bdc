/*
 * Carries a typology's code, caption and res_index as strings.
 */
namespace KMSLibrary.Models
{
    public class Typology
    {
        public string ect_code { get; set; }
        public string ect_caption { get; set; }
        public string res_index { get; set; }
    }
}
