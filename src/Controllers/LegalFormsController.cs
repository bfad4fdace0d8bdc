/*
 * Lists legal forms through CMDCommon.EclLegalformGet and maps the DataTable with
 * Tools.setLegalForm. Records are keyed by the text code ecl_code rather than by a numeric id.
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
    public class LegalFormsController : ApiController
    {
        // GET api/LegalForms
        public IEnumerable<LegalForm> Get()
        {
            // Unfiltered call: the code and caption are empty, the numeric arguments are 0 and the
            // fourth argument is true.
            DataTable dtLegalForm = CMDCommon.EclLegalformGet(string.Empty, string.Empty, 0, true, 0, string.Empty);
            return Tools.setLegalForm(dtLegalForm);
        }

        // GET api/LegalForms/5
        public object Get(string parameters)
        {
            // The parameters JSON becomes LegalFormParam. req_kxu_id and res_maxcount pass through
            // Convert.ToInt32, so a null value becomes 0.
            LegalFormParam oLegalFormParam = JsonConvert.DeserializeObject<LegalFormParam>(parameters);
            DataTable dtLegalForm = CMDCommon.EclLegalformGet(oLegalFormParam.ecl_code, oLegalFormParam.ecl_caption, Convert.ToInt32(oLegalFormParam.req_kxu_id), true, Convert.ToInt32(oLegalFormParam.res_maxcount), oLegalFormParam.res_index_last);
            return Tools.setLegalForm(dtLegalForm);
        }

        // POST api/LegalForms
        public void Post([FromBody]string value)
        {
        }

        // PUT api/LegalForms/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/LegalForms/5
        public void Delete(int id)
        {
        }
    }
}
