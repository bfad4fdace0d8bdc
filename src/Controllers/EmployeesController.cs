/*
 * Serves employee records over Web API. The GET actions read through CMDCommon.KceEmployeeGet,
 * with sixteen positional arguments either defaulted or copied from a JSON parameters string, and
 * map the DataTable with Tools.setEmployee. POST sends an EmployeePost body to KceEmployeeSet and
 * returns either employee data or error data, depending on the err_code column of the first
 * returned row.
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
    public class EmployeesController : ApiController
    {
        public IEnumerable<Employee> Employee { get; set; }

        // GET api/Employees
        public IEnumerable<Employee> Get()
        {
            // Default listing: the numeric and text filters are 0 or empty and the fourteenth
            // argument is true. The filtered GET passes res_output in that slot instead.
            DataTable dtEmployee = CMDCommon.KceEmployeeGet(0, 0, 0, 0, 0, 0, 0, string.Empty, 0, string.Empty, string.Empty, 0, 0, true, 0, string.Empty);
            return Tools.setEmployee(dtEmployee);
        }

        // GET api/Employees/5
        public object Get(string parameters)
        {
            // Every EmployeeParam field goes to KceEmployeeGet as is, with no Convert calls, so
            // the declared types must already match KceEmployeeGet's parameters.
            EmployeeParam oEmployeeParam = JsonConvert.DeserializeObject<EmployeeParam>(parameters);
            DataTable dtEmployee = CMDCommon.KceEmployeeGet(oEmployeeParam.kce_id, oEmployeeParam.kce_kcc_id, oEmployeeParam.kce_kco_id, oEmployeeParam.kce_kco_subsidiary_id, oEmployeeParam.kce_eec_id, oEmployeeParam.kce_eel_id, oEmployeeParam.kce_eej_id, oEmployeeParam.kce_rollcode, oEmployeeParam.kxu_id, oEmployeeParam.kxu_name, oEmployeeParam.kxu_fiscalcode, oEmployeeParam.kxu_eqf, oEmployeeParam.req_kxu_id, oEmployeeParam.res_output, oEmployeeParam.res_maxcount, oEmployeeParam.res_index_last);
            return Tools.setEmployee(dtEmployee);
        }

        // POST api/Employees
        public object Post([FromBody]EmployeePost newEmployee)
        {
            // Ids and dates are converted, so a null id becomes 0 and a null start or end date
            // becomes DateTime.MinValue. Only the argument after req_kxu_id is fixed at true.
            DataTable dtEmployee = CMDCommon.KceEmployeeSet(
                Convert.ToInt32(newEmployee.kce_id),
                Convert.ToInt32(newEmployee.kce_kcc_id),
                Convert.ToInt32(newEmployee.kce_kco_id),
                Convert.ToInt32(newEmployee.kce_kco_subsidiary_id),
                Convert.ToInt32(newEmployee.kce_kxu_id),
                Convert.ToInt32(newEmployee.kce_eec_id),
                Convert.ToInt32(newEmployee.kce_eel_id),
                Convert.ToInt32(newEmployee.kce_eej_id),
                newEmployee.kce_rollcode,
                newEmployee.kce_work_telephone,
                newEmployee.kce_work_mobile,
                newEmployee.kce_work_fax,
                newEmployee.kce_work_email,
                Convert.ToDateTime(newEmployee.kce_startdate),
                Convert.ToDateTime(newEmployee.kce_enddate),
                newEmployee.kce_notes,
                Convert.ToInt32(newEmployee.req_kxu_id),
                true,
                Convert.ToInt32(newEmployee.res_maxcount),
                newEmployee.res_index_last
                );

            // Only the first row decides the outcome, so an empty table would throw here. A DBNull
            // err_code leads to Tools.setEmployee and any other value to Tools.setError.
            if (dtEmployee.Rows[0]["err_code"] == DBNull.Value)
            {
                return Tools.setEmployee(dtEmployee);
            }
            else
            {
                return Tools.setError(dtEmployee);
            }
        }

        // PUT api/Employees/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Employees/5
        public void Delete(int id)
        {
        }
    }
}
