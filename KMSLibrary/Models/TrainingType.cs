/*
 * Carries a training type's id, caption and res_index as strings.
 */
namespace KMSLibrary.Models
{
    public class TrainingType
    {
        public string ept_id { get; set; }
        public string ept_caption { get; set; }
        public string res_index { get; set; }
    }
}
