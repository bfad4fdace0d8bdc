/*
 * Retrieves statuses through CMDCommon.EtsStatusGet and converts the resulting DataTable with
 * Tools.setStatus. The plain GET sends 0, empty strings and a fixed true, while the other GET
 * reads ets_id, ets_caption and the remaining values from JSON.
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
    public class StatusesController : ApiController
    {
        public IEnumerable<Status> Status { get; set; }

        // GET api/Statuses
        public IEnumerable<Status> Get()
        {
            DataTable dtStatus = CMDCommon.EtsStatusGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setStatus(dtStatus);
        }

        // GET api/Statuses/5
        public object Get(string parameters)
        {
            // StatusParam comes from the parameters JSON. req_kxu_id and res_maxcount pass through
            // Convert.ToInt32, which maps null to 0, and res_index_last is passed unchanged.
            StatusParam oStatusParam = JsonConvert.DeserializeObject<StatusParam>(parameters);
            DataTable dtStatus = CMDCommon.EtsStatusGet(oStatusParam.ets_id, oStatusParam.ets_caption, Convert.ToInt32(oStatusParam.req_kxu_id), true, Convert.ToInt32(oStatusParam.res_maxcount), oStatusParam.res_index_last);
            return Tools.setStatus(dtStatus);
        }

        // POST api/Statuses
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Statuses/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Statuses/5
        public void Delete(int id)
        {
        }
    }
}
