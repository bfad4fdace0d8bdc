/*
 * Reads typologies through CMDCommon.EctTypologyGet, keyed by the text code ect_code, and maps the
 * DataTable with Tools.setTypology. The plain GET passes empty strings, 0 and true, and the other
 * GET takes its filters from a JSON parameters string.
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
    public class TypologiesController : ApiController
    {

        public IEnumerable<Typology> Typology { get; set; }

        // GET api/Typologies
        public IEnumerable<Typology> Get()
        {
            DataTable dtTypology = CMDCommon.EctTypologyGet(string.Empty, string.Empty, 0, true, 0, string.Empty);
            return Tools.setTypology(dtTypology);
        }

        // GET api/Typologies/5
        public object Get(string parameters)
        {
            // TypologyParam is built from the parameters JSON. ect_code, ect_caption and
            // res_index_last pass unchanged, while req_kxu_id and res_maxcount are converted so
            // that null becomes 0.
            TypologyParam oTypologyParam = JsonConvert.DeserializeObject<TypologyParam>(parameters);
            DataTable dtTypology = CMDCommon.EctTypologyGet(oTypologyParam.ect_code, oTypologyParam.ect_caption, Convert.ToInt32(oTypologyParam.req_kxu_id), true, Convert.ToInt32(oTypologyParam.res_maxcount), oTypologyParam.res_index_last);
            return Tools.setTypology(dtTypology);
        }

        // POST api/Typologies
        public void Post([FromBody]Typology newtypology)
        {
        }

        // PUT api/Typologies/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Typologies/5
        public void Delete(int id)
        {
        }
    }
}
