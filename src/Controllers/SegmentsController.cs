/*
 * Looks up segments through CMDCommon.EcsSegmentGet, which takes three text filters (ecs_code,
 * ecs_caption and ecs_etc_code) before the numeric ones, and maps the DataTable with
 * Tools.setSegment.
 */
using KMSLibrary.Helper;
using KMSLibrary.Model;
using KMSLibrary.Models;
using KMSRestApi.App_Start;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;

namespace KMSRestApi.Controllers
{
    public class SegmentsController : ApiController
    {

        public IEnumerable<Segment> Segment { get; set; }

        // GET api/Segments
        public IEnumerable<Segment> Get()
        {
            // Unfiltered call: all three text filters are empty, the numbers are 0 and the fifth
            // argument is true.
            DataTable dtSegment = CMDCommon.EcsSegmentGet(string.Empty, string.Empty, string.Empty, 0, true, 0, string.Empty);
            return Tools.setSegment(dtSegment);
        }

        // GET api/Segments/5
        public object Get(string parameters)
        {
            // The JSON in parameters fills SegmentParam, and malformed JSON throws before any
            // query. req_kxu_id and res_maxcount are converted to int, so a null becomes 0.
            SegmentParam oSegmentParam = JsonConvert.DeserializeObject<SegmentParam>(parameters);
            DataTable dtSegment = CMDCommon.EcsSegmentGet(oSegmentParam.ecs_code, oSegmentParam.ecs_caption, oSegmentParam.ecs_etc_code, Convert.ToInt32(oSegmentParam.req_kxu_id), true, Convert.ToInt32(oSegmentParam.res_maxcount), oSegmentParam.res_index_last);
            return Tools.setSegment(dtSegment);
        }

        // POST api/Segments
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Segments/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Segments/5
        public void Delete(int id)
        {
        }
    }
}
