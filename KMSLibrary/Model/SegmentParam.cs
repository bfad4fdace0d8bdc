/*
 * Holds EcsSegmentGet's filters. Its third property is named ecs_etc_code, while the method's
 * parameter is ecs_ect_code.
 */
namespace KMSLibrary.Model
{
    public class SegmentParam
    {
        public string ecs_code { get; set; }
        public string ecs_caption { get; set; }
        public string ecs_etc_code { get; set; }
        public string req_kxu_id { get; set; }
        public string res_maxcount { get; set; }
        public string res_index_last { get; set; }
    }
}
