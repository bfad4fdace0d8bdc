/*
 * Holds one training design record as plain string properties, so ids, sizes in days and hours,
 * and free text all arrive as text and any parsing is left to the code that reads them.
 */
namespace KMSLibrary.Models
{
    public class TrainingDesign
    {
        public string ktt_id { get; set; }
        public string ktt_caption { get; set; }
        public string ktt_description { get; set; }
        public string ktt_ett_id { get; set; }
        public string ktt_ett_caption { get; set; }
        /// <summary>
        /// A second ett id and caption pair, kept beside ktt_ett_id and ktt_ett_caption rather than
        /// replacing them.
        /// </summary>
        public string ktt_ett_id_additional { get; set; }
        public string ktt_ett_caption_additional { get; set; }
        public string ktt_size_day { get; set; }
        public string ktt_size_hour { get; set; }
        public string ktt_own { get; set; }
        public string ktt_email_reference { get; set; }
        public string ktt_certification { get; set; }
        public string ktt_knowledge { get; set; }
        public string ktt_skills { get; set; }
        public string ktt_behavior { get; set; }
        public string ktt_notes { get; set; }
        public string res_index { get; set; }
    }
}
