/*
 * Reads levels through CMDCommon.EelLevelGet and turns the returned DataTable into the response
 * with Tools.setLevel. The plain GET uses zero and empty-string filters, and the other GET reads
 * them from JSON.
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
    public class LevelsController : ApiController
    {
        public IEnumerable<Level> Level { get; set; }

        // GET api/Levels
        public IEnumerable<Level> Get()
        {
            DataTable dtLevel = CMDCommon.EelLevelGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setLevel(dtLevel);
        }

        // GET api/Levels/5
        public object Get(string parameters)
        {
            // Malformed JSON in parameters makes JsonConvert throw. Otherwise eel_id, eel_caption
            // and res_index_last pass unchanged, and the two converted fields fall back to 0 when
            // null.
            LevelParam oLevelParam = JsonConvert.DeserializeObject<LevelParam>(parameters);
            DataTable dtLevel = CMDCommon.EelLevelGet(oLevelParam.eel_id, oLevelParam.eel_caption, Convert.ToInt32(oLevelParam.req_kxu_id), true, Convert.ToInt32(oLevelParam.res_maxcount), oLevelParam.res_index_last);
            return Tools.setLevel(dtLevel);
        }

        // POST api/Levels
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Levels/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Levels/5
        public void Delete(int id)
        {
        }
    }
}
