/*
 * Reads knowledge types with CMDCommon.EtkKnowledgeGet and maps the resulting DataTable through
 * Tools.setKnowledgeType. The plain GET passes 0, an empty caption, 0, true, 0 and an empty last
 * index; the parameterized GET fills those positions from a JSON object in the route value.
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
    public class KnowledgeTypesController : ApiController
    {
        public IEnumerable<KnowledgeType> KnowledgeType { get; set; }

        // GET api/KnowledgeTypes
        public IEnumerable<KnowledgeType> Get()
        {
            DataTable dtKnowledgeType = CMDCommon.EtkKnowledgeGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setKnowledgeType(dtKnowledgeType);
        }

        // GET api/KnowledgeTypes/5
        public object Get(string parameters)
        {
            // JsonConvert builds KnowledgeTypeParam from the parameters text, and malformed JSON
            // throws before the query runs. A null req_kxu_id or res_maxcount becomes 0 through
            // Convert.ToInt32.
            KnowledgeTypeParam oKnowledgeTypeParam = JsonConvert.DeserializeObject<KnowledgeTypeParam>(parameters);
            DataTable dtKnowledgeType = CMDCommon.EtkKnowledgeGet(oKnowledgeTypeParam.etk_id, oKnowledgeTypeParam.etk_caption, Convert.ToInt32(oKnowledgeTypeParam.req_kxu_id), true, Convert.ToInt32(oKnowledgeTypeParam.res_maxcount), oKnowledgeTypeParam.res_index_last);
            return Tools.setKnowledgeType(dtKnowledgeType);
        }

        // POST api/KnowledgeTypes
        public void Post([FromBody]string value)
        {
        }

        // PUT api/KnowledgeTypes/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/KnowledgeTypes/5
        public void Delete(int id)
        {
        }
    }
}
