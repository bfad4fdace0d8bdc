/*
 * Reads roles through CMDCommon.ErtTypeGet and maps the DataTable with Tools.setRole. The plain
 * GET uses zero and empty filters, and the other GET takes a JSON parameters string.
 */
using KMSLibrary.Model;
using KMSLibrary.Models;
using KMSRestApi.App_Start;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;

namespace KMSRestApi.Controllers
{
    public class RolesController : ApiController
    {
        public IEnumerable<Role> Role { get; set; }

        // GET api/Roles
        public IEnumerable<Role> Get()
        {
            DataTable dtRole = CMDCommon.ErtTypeGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setRole(dtRole);
        }

        // GET api/Roles/5
        public object Get(string parameters)
        {
            // RoleParam's fields are passed without Convert calls, so their declared types must
            // already fit ErtTypeGet. The fourth argument stays true.
            RoleParam oRoleParam = JsonConvert.DeserializeObject<RoleParam>(parameters);
            DataTable dtRole = CMDCommon.ErtTypeGet(oRoleParam.ert_id, oRoleParam.ert_caption,  oRoleParam.req_kxu_id, true, oRoleParam.res_maxcount, oRoleParam.res_index_last);
            return Tools.setRole(dtRole);
        }

        // POST api/Roles
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Roles/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Roles/5
        public void Delete(int id)
        {
        }
    }
}
