/*
 * Serves office records over Web API. The GET actions query CMDCommon.KcoOfficeGet and map the
 * table with Tools.setOffice. POST writes an Office body through KcoOfficeSet, then checks
 * err_code in the first returned row to choose between Tools.setOffice and Tools.setError.
 */
using KMSLibrary.Model;
using KMSLibrary.Models;
using KMSRestApi.App_Start;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Xml.Serialization;

namespace KMSRestApi.Controllers
{
    public class OfficesController : ApiController
    {
        public IEnumerable<Office> Office { get; set; }

        // GET api/Offices
        public IEnumerable<Office> Get()
        {
            // Default listing with both ids 0, empty text filters and the sixth argument true; the
            // filtered GET supplies res_output in that slot instead.
            DataTable dtOffice = CMDCommon.KcoOfficeGet(0, 0, string.Empty, string.Empty, 0, true, 0, string.Empty);
            return Tools.setOffice(dtOffice);
        }

        // GET api/Offices/5
        public object Get(string parameters)
        {
            // OfficeParam fields are passed without conversion, and the maximum count comes from
            // kxu_res_maxcount.
            OfficeParam oOfficeParam = JsonConvert.DeserializeObject<OfficeParam>(parameters);
            DataTable dtOffice = CMDCommon.KcoOfficeGet(oOfficeParam.kco_id, oOfficeParam.kcc_id, oOfficeParam.kco_text, oOfficeParam.kco_fulladdress, oOfficeParam.req_kxu_id, oOfficeParam.res_output, oOfficeParam.kxu_res_maxcount, oOfficeParam.res_index_last);
            return Tools.setOffice(dtOffice);
        }

        // POST api/Offices
        public object Post([FromBody]Office newOffice)
        {
            // Only the ids, office number, text fields and res_index come from the body. The
            // fourth argument is fixed at false and the three before res_index are fixed at 0,
            // true and 0, whatever the request holds. Null ids or a null office number become 0
            // through Convert.ToInt32.
            DataTable dtOffice = CMDCommon.KcoOfficeSet(
                Convert.ToInt32(newOffice.kco_id),
                Convert.ToInt32(newOffice.kcc_id),
                Convert.ToInt32(newOffice.kco_officenumber),
                false,
                newOffice.kco_caption,
                newOffice.kco_description,                
                newOffice.kco_fulladdress,
                newOffice.kco_contact_telephone,
                newOffice.kco_contact_fax,
                newOffice.kco_contact_email,
                newOffice.kco_contact_pec,
                newOffice.kco_notes,
                0,
                true,
                0,
                newOffice.res_index
                );

            // A DBNull err_code in the first row means success, and an empty table would throw on
            // Rows[0].
            if (dtOffice.Rows[0]["err_code"] == DBNull.Value)
            {
                return Tools.setOffice(dtOffice);
            }
            else
            {
                return Tools.setError(dtOffice);
            }
        }

        // PUT api/Offices/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Offices/5
        public void Delete(int id)
        {
        }
    }
}
