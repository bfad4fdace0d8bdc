/*
 * Serves company records over Web API. Each action turns the request into positional arguments for
 * a CMDCommon call, which returns a DataTable, and passes that table to a Tools converter to build
 * the response. The two GET actions read through KccCompanyGet. POST writes through KccCompanySet
 * and then returns either a company result or an error result, depending on what the returned
 * table holds.
 */
using KMSLibrary.Model;
using KMSLibrary.Models;
using KMSRestApi.App_Start;
using KMSRestApi.Areas.HelpPage;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;

namespace KMSRestApi.Controllers
{
    public class CompaniesController : ApiController
    {
        public IEnumerable<Company> Company { get; set; }

        // GET api/Companies
        public IEnumerable<Company> Get()
        {
            // Lists companies with every filter argument at zero or an empty string; the tenth
            // argument is fixed at true, as in the filtered GET.
            DataTable dtCompany = CMDCommon.KccCompanyGet(0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, true, 0, string.Empty);
            return Tools.setCompany(dtCompany);
        }

        // GET api/Companies/5
        public object Get(string parameters)
        {
            // The route value is a JSON object, not an id. Its fields go into KccCompanyGet in the
            // same positions that the unfiltered GET fills with defaults. Malformed JSON makes
            // JsonConvert throw before any query runs.
            CompanyParam oCompanyParam = JsonConvert.DeserializeObject<CompanyParam>(parameters);
            DataTable dtCompany = CMDCommon.KccCompanyGet(oCompanyParam.kcc_id, oCompanyParam.kcc_businessname, oCompanyParam.kcc_ecl_code, oCompanyParam.kcc_ecs_code, oCompanyParam.kcc_vatentry, oCompanyParam.kcc_fiscalcode, oCompanyParam.kcc_fulladdress, oCompanyParam.kcc_ccia_code, oCompanyParam.req_kxu_id, true, oCompanyParam.kxu_res_maxcount, oCompanyParam.res_index_last);
            return Tools.setCompany (dtCompany);
        }

        // POST api/Companies
        public object Post([FromBody]Company newcompany)
        {
            // Numeric and date fields go through Convert, so a null value becomes 0 or
            // DateTime.MinValue instead of failing. Text fields pass through as given, and the
            // three true arguments are fixed rather than read from the body.
            DataTable dtCompany = CMDCommon.KccCompanySet(
                    Convert.ToInt32(newcompany.kcc_id), 
                    newcompany.kcc_businessname,
                    newcompany.kcc_ecl_code,
                    newcompany.kcc_ecs_code,
                    newcompany.kcc_vatentry,
                    newcompany.kcc_fiscalcode,
                    newcompany.kcc_fulladdress,
                    newcompany.kcc_contact_telephone,
                    newcompany.kcc_contact_fax,
                    newcompany.kcc_contact_email,
                    newcompany.kcc_contact_pec,
                    newcompany.kcc_ccnl,
                    true,
                    true,
                    Convert.ToInt32(newcompany.kcc_employeesnumber),
                    Convert.ToInt32(newcompany.kcc_constitutionyear),
                    Convert.ToDateTime(newcompany.kcc_startdate),
                    newcompany.kcc_ccia_code,
                    newcompany.kcc_notes,
                    Convert.ToInt32(newcompany.req_kxu_id),
                    true,
                    Convert.ToInt32(newcompany.res_maxcount),
                    newcompany.res_index
                );

            // Reads err_code from the first row only, so this line relies on KccCompanySet
            // returning at least one row. DBNull there means no error was reported.
            if (dtCompany.Rows[0]["err_code"] == DBNull.Value)
            {
                return Tools.setCompany(dtCompany);
            }
            else
            {
                return Tools.setError(dtCompany);
            }
        }

        // PUT api/Companies/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Companies/5
        public void Delete(int id)
        {
        }
    }
}
