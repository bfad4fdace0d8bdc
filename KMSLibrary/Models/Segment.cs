/*
 * Holds one ecs segment row as strings, with an ect code and caption beside it.
 */
namespace KMSLibrary.Models
{
    public class Segment
    {
        public string ecs_code { get; set; }
        public string ecs_caption { get; set; }
        public string ecs_ect_code { get; set; }
        public string ecs_ect_caption { get; set; }
        public string res_index { get; set; }
    }
}
