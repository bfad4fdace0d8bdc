/*
 * Looks up EktType records through CMDCommon.EktTypeGet and turns the DataTable into results with
 * Tools.setEktType. The first filter here is the string ekt_code rather than a numeric id, so the
 * unfiltered GET passes two empty strings.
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
    public class EktTypesController : ApiController
    {
        public IEnumerable<EktType> EktType { get; set; }

        // GET api/EktTypes
        public IEnumerable<EktType> Get()
        {
            DataTable dtEktType = CMDCommon.EktTypeGet(string.Empty, string.Empty, 0, true, 0, string.Empty);
            return Tools.setEktType(dtEktType);
        }

        // GET api/EktTypes/5
        public object Get(string parameters)
        {
            // Filters come from the parameters JSON. ekt_code and ekt_caption pass as text,
            // req_kxu_id and res_maxcount are converted to int, and the fourth argument stays
            // true.
            EktTypeParam oEktTypeParam = JsonConvert.DeserializeObject<EktTypeParam>(parameters);
            DataTable dtEktType = CMDCommon.EktTypeGet(oEktTypeParam.ekt_code, oEktTypeParam.ekt_caption, Convert.ToInt32(oEktTypeParam.req_kxu_id), true, Convert.ToInt32(oEktTypeParam.res_maxcount), oEktTypeParam.res_index_last);
            return Tools.setEktType(dtEktType);
        }

        // POST api/EktTypes
        public void Post([FromBody]string value)
        {
        }

        // PUT api/EktTypes/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/EktTypes/5
        public void Delete(int id)
        {
        }
    }
}
