/*
 * Reads course types through CMDCommon.EttTypeGet and converts the returned DataTable with
 * Tools.setCourseType. The plain GET uses zero and empty-string filters, and the GET with a
 * parameters string takes them from JSON instead.
 */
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
    public class CourseTypesController : ApiController
    {
        public IEnumerable<CourseType> CourseType { get; set; }

        // GET api/CourseTypes
        public IEnumerable<CourseType> Get()
        {
            DataTable dtCourseType = CMDCommon.EttTypeGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setCourseType(dtCourseType);
        }

        // GET api/CourseTypes/5
        public object Get(string parameters)
        {
            // The route value is parsed as a CourseTypeParam JSON object. Its fields fill the same
            // six positions as the default call, with req_kxu_id and res_maxcount converted to int
            // so that nulls become 0.
            CourseTypeParam oCourseTypeParam = JsonConvert.DeserializeObject<CourseTypeParam>(parameters);
            DataTable dtCourseType = CMDCommon.EttTypeGet(oCourseTypeParam.ett_id, oCourseTypeParam.ett_caption, Convert.ToInt32(oCourseTypeParam.req_kxu_id), true, Convert.ToInt32(oCourseTypeParam.res_maxcount), oCourseTypeParam.res_index_last);
            return Tools.setCourseType(dtCourseType);
        }

        // POST api/CourseTypes
        public void Post([FromBody]string value)
        {
        }

        // PUT api/CourseTypes/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/CourseTypes/5
        public void Delete(int id)
        {
        }
    }
}
