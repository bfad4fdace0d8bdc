/*
 * Exposes contract lookups over Web API. Both GET actions call CMDCommon.EecContractGet and pass
 * the resulting DataTable to Tools.setContract; the parameterless one uses default filters and the
 * other reads its filters from a JSON string.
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
    public class ContractsController : ApiController
    {
        public IEnumerable<Contract> Contract { get; set; }

        // GET api/Contracts
        public IEnumerable<Contract> Get()
        {
            DataTable dtContract = CMDCommon.EecContractGet(0, string.Empty, 0, true, 0, string.Empty);
            return Tools.setContract(dtContract);
        }

        // GET api/Contracts/5
        public object Get(string parameters)
        {
            // The parameters value must be JSON for ContractParam. req_kxu_id and res_maxcount go
            // through Convert.ToInt32, so null becomes 0, while eec_id, eec_caption and
            // res_index_last pass unchanged.
            ContractParam oContractParam = JsonConvert.DeserializeObject<ContractParam>(parameters);
            DataTable dtContract = CMDCommon.EecContractGet(oContractParam.eec_id, oContractParam.eec_caption, Convert.ToInt32(oContractParam.req_kxu_id), true, Convert.ToInt32(oContractParam.res_maxcount), oContractParam.res_index_last);
            return Tools.setContract(dtContract);
        }

        // POST api/Contracts
        public void Post([FromBody]string value)
        {
        }

        // PUT api/Contracts/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Contracts/5
        public void Delete(int id)
        {
        }
    }
}
