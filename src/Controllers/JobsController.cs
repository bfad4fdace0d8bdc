/*
 * Provides job lookups. Both GET actions call CMDCommon.EejJobGet and convert the DataTable with
 * Tools.setJob, using either zero and empty-string filters or values from a JSON parameters
 * string.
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
    public class JobsController : ApiController
    {
        public IEnumerable<Job> Job { get; set; }

        // GET api/Jobs
        public IEnumerable<Job> Get()
        {
            DataTable dtJob = CMDCommon.EejJobGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setJob(dtJob);
        }

        // GET api/Jobs/5
        public object Get(string parameters)
        {
            // eej_id, eej_caption and res_index_last pass straight from JobParam, while req_kxu_id
            // and res_maxcount go through Convert.ToInt32, so a null becomes 0.
            JobParam oJobParam = JsonConvert.DeserializeObject<JobParam>(parameters);
            DataTable dtJob = CMDCommon.EejJobGet(oJobParam.eej_id, oJobParam.eej_caption, Convert.ToInt32(oJobParam.req_kxu_id), true, Convert.ToInt32(oJobParam.res_maxcount), oJobParam.res_index_last);
            return Tools.setJob(dtJob);
        }

        // POST api/Jobs
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Jobs/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Jobs/5
        public void Delete(int id)
        {
        }
    }
}
