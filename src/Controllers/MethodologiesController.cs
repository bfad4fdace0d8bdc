/*
 * Retrieves methodologies via CMDCommon.EtmMethodologyGet and converts the DataTable with
 * Tools.setMethodology. Both GET actions use the same six-argument order (etm_id, etm_caption,
 * req_kxu_id, a fixed true, res_maxcount and res_index_last), and the plain GET fills these with 0
 * and empty strings.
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
    public class MethodologiesController : ApiController
    {
        public IEnumerable<Methodology> Methodology { get; set; }

        // GET api/Methodologies
        public IEnumerable<Methodology> Get()
        {
            DataTable dtMethodology = CMDCommon.EtmMethodologyGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setMethodology(dtMethodology);
        }

        // GET api/Methodologies/5
        public object Get(string parameters)
        {
            // The route value is JSON, not a numeric id. Convert.ToInt32 on req_kxu_id and
            // res_maxcount maps null to 0 before the call.
            MethodologyParam oMethodologyParam = JsonConvert.DeserializeObject<MethodologyParam>(parameters);
            DataTable dtMethodology = CMDCommon.EtmMethodologyGet(oMethodologyParam.etm_id, oMethodologyParam.etm_caption, Convert.ToInt32(oMethodologyParam.req_kxu_id), true, Convert.ToInt32(oMethodologyParam.res_maxcount), oMethodologyParam.res_index_last);
            return Tools.setMethodology(dtMethodology);
        }

        // POST api/Methodologies
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Methodologies/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Methodologies/5
        public void Delete(int id)
        {
        }
    }
}
