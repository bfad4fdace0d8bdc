/*
 * Returns document types: each GET calls CMDCommon.EdtTypeGet for a DataTable and maps it with
 * Tools.setDocumentType. The argument order is edt_id, edt_caption, req_kxu_id, a fixed true,
 * res_maxcount and res_index_last; the unfiltered call fills these with 0 and empty strings.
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
    public class DocumentTypesController : ApiController
    {
        public IEnumerable<DocumentType> DocumentType { get; set; }

        // GET api/DocumentTypes
        public IEnumerable<DocumentType> Get()
        {
            DataTable dtDocumentType = CMDCommon.EdtTypeGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setDocumentType(dtDocumentType);
        }

        // GET api/DocumentTypes/5
        public object Get(string parameters)
        {
            // Deserializes the parameters JSON into DocumentTypeParam, where a JSON field that is
            // left out keeps its default. Convert.ToInt32 turns a null req_kxu_id or res_maxcount
            // into 0.
            DocumentTypeParam oDocumentTypeParam = JsonConvert.DeserializeObject<DocumentTypeParam>(parameters);
            DataTable dtDocumentType = CMDCommon.EdtTypeGet(oDocumentTypeParam.edt_id, oDocumentTypeParam.edt_caption, Convert.ToInt32(oDocumentTypeParam.req_kxu_id), true, Convert.ToInt32(oDocumentTypeParam.res_maxcount), oDocumentTypeParam.res_index_last);
            return Tools.setDocumentType(dtDocumentType);
        }

        // POST api/DocumentTypes
        public void Post([FromBody]string value)
        {
        }

        // PUT api/DocumentTypes/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/DocumentTypes/5
        public void Delete(int id)
        {
        }
    }
}
