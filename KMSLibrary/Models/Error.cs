/*
 * Holds an error as three strings: a code, a description and a message.
 */
namespace KMSLibrary.Models
{
    public class Error
    {
        public string err_code { get; set; }
        public string err_description { get; set; }
        public string err_message { get; set; }
    }
}
