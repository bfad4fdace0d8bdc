/*
 * Provides training type lookups: each GET calls CMDCommon.EptTypeGet for a DataTable and maps it
 * with Tools.setTrainingType. The argument order is ept_id, ept_caption, req_kxu_id, a fixed true,
 * res_maxcount and res_index_last, and the plain GET defaults these to 0 and empty strings.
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
    public class TrainingTypesController : ApiController
    {
        public IEnumerable<TrainingType> TrainingType { get; set; }

        // GET api/TrainingTypes
        public IEnumerable<TrainingType> Get()
        {
            DataTable dtTrainingType = CMDCommon.EptTypeGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setTrainingType(dtTrainingType);
        }

        // GET api/TrainingTypes/5
        public object Get(string parameters)
        {
            // The route value is parsed as TrainingTypeParam JSON. A null req_kxu_id or
            // res_maxcount becomes 0 through Convert.ToInt32, and malformed JSON throws before the
            // call.
            TrainingTypeParam oTrainingTypeParam = JsonConvert.DeserializeObject<TrainingTypeParam>(parameters);
            DataTable dtTrainingType = CMDCommon.EptTypeGet(oTrainingTypeParam.ept_id, oTrainingTypeParam.ept_caption, Convert.ToInt32(oTrainingTypeParam.req_kxu_id), true, Convert.ToInt32(oTrainingTypeParam.res_maxcount), oTrainingTypeParam.res_index_last);
            return Tools.setTrainingType(dtTrainingType);
        }

        // POST api/TrainingTypes
        public void Post([FromBody]string value)
        {
        }

        // PUT api/TrainingTypes/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/TrainingTypes/5
        public void Delete(int id)
        {
        }
    }
}
