/*
 * Fetches layouts through CMDCommon.EtlLayoutGet and converts the DataTable with Tools.setLayout.
 * The plain GET uses default filters and the GET that takes a parameters string uses filters
 * supplied as JSON.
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
    public class LayoutsController : ApiController
    {
        public IEnumerable<Layout> Layout { get; set; }

        // GET api/Layouts
        public IEnumerable<Layout> Get()
        {
            DataTable dtLayout = CMDCommon.EtlLayoutGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setLayout(dtLayout);
        }

        // GET api/Layouts/5
        public object Get(string parameters)
        {
            // LayoutParam supplies etl_id, etl_caption and res_index_last directly, while
            // req_kxu_id and res_maxcount are converted to int. The fourth argument is always
            // true, matching the default call.
            LayoutParam oLayoutParam = JsonConvert.DeserializeObject<LayoutParam>(parameters);
            DataTable dtLayout = CMDCommon.EtlLayoutGet(oLayoutParam.etl_id, oLayoutParam.etl_caption, Convert.ToInt32(oLayoutParam.req_kxu_id), true, Convert.ToInt32(oLayoutParam.res_maxcount), oLayoutParam.res_index_last);
            return Tools.setLayout(dtLayout);
        }

        // POST api/Layouts
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Layouts/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Layouts/5
        public void Delete(int id)
        {
        }
    }
}
