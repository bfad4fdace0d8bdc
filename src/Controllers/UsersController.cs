/*
 * Serves user records over Web API. Both GET actions call CMDCommon.KxuUserGet and return
 * Tools.setUser output as a user collection; the second reads its filters from a JSON parameters
 * string. POST sends a UserPost body through KxuUserSet and returns either user data or error
 * data, according to the err_code column of the first row in the returned table.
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
    public class UsersController : ApiController
    {
        public IEnumerable<User> User { get; set; }

        // GET api/Users
        public IEnumerable<User> Get()
        {
            // Default listing: id 0, name and fiscal code empty, the two following numbers 0 and
            // the sixth argument true.
            DataTable dtUser = CMDCommon.KxuUserGet(0, string.Empty, string.Empty, 0, 0, true, 0, string.Empty);
            return Tools.setUser(dtUser);
        }

        // GET api/Users/5
        public IEnumerable<User> Get(string parameters)
        {
            UserParam oUserParam = JsonConvert.DeserializeObject<UserParam>(parameters);
            // UserParam fields pass without conversion. res_output takes the place of the fixed
            // true, and kxu_res_maxcount supplies the count.
            DataTable dtUser = CMDCommon.KxuUserGet(oUserParam.kxu_id, oUserParam.kxu_name, oUserParam.kxu_fiscalcode, oUserParam.kxu_eqf, oUserParam.req_kxu_id, oUserParam.res_output, oUserParam.kxu_res_maxcount, oUserParam.res_index_last);
            return Tools.setUser(dtUser);
        }

        // POST api/Users
        public object Post([FromBody]UserPost newUser)
        {
            try
            {
                // Ids, levels and the birth date go through Convert, so null becomes 0 or
                // DateTime.MinValue. The two true arguments are fixed and do not come from the
                // body.
                DataTable dtUser = CMDCommon.KxuUserSet(
                    Convert.ToInt32(newUser.kxu_id),
                    newUser.kxu_firstname,
                    newUser.kxu_lastname,
                    newUser.kxu_title,
                    newUser.kxu_fiscalcode,
                    newUser.kxu_gender,
                    newUser.kxu_birthtown,
                    newUser.kxu_birthprovince,
                    newUser.kxu_birthstate,
                    Convert.ToDateTime(newUser.kxu_birthdate),
                    newUser.kxu_nationality,
                    newUser.kxu_fulladdress,
                    newUser.kxu_contact_telephone,
                    newUser.kxu_contact_fax,
                    newUser.kxu_contact_email,
                    newUser.kxu_contact_pec,
                    Convert.ToInt32(newUser.kxu_eqf_max),
                    newUser.kxu_qualificationtitle,
                    true,
                    Convert.ToInt32(newUser.kxu_criticitylevel),
                    newUser.kxu_notes,
                    Convert.ToInt32(newUser.req_kxu_id),
                    true,
                    Convert.ToInt32(newUser.res_maxcount),
                    newUser.res_index
                    );

                // Only the first row's err_code is checked: DBNull leads to Tools.setUser, and any
                // other value leads to Tools.setError.
                if (dtUser.Rows[0]["err_code"] == DBNull.Value)
                {
                    return Tools.setUser(dtUser);
                }
                else
                {
                    return Tools.setError(dtUser);
                }
            }
            catch ( Exception )
            {
                // Rethrows with a bare throw, which keeps the original stack trace, so Web API
                // receives the same exception.
                throw;
            }
        }

        // PUT api/Users/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Users/5
        public void Delete(int id)
        {
        }
    }
}
