/*
 * Gives tests two ways in: HTTP calls to an in-memory Web API server built with the same
 * WebApiConfig registration the host uses, and direct SQL against the KMS database to seed rows.
 * Get and Post go through one shared client and parse each successful body as a JSON array, while
 * a non-success status throws with the status name first in the message. Sql opens a new
 * connection for every statement. Token makes short random strings that keep each test's rows
 * apart from earlier data.
 */
using KMSRestApi.App_Start;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Web.Http;

namespace KMSRestApi.Tests
{
    /// <summary>
    /// The service as the host starts it (WebApiConfig's registration) in an in-memory server, and
    /// the kms database that it reads.
    /// </summary>
    public static class Api
    {
        /// <summary>
        /// Built once, on first use of the class, and shared by every test.
        /// </summary>
        private static readonly HttpClient oClient = CreateClient();

        private static HttpClient CreateClient()
        {
            HttpConfiguration config = new HttpConfiguration();
            WebApiConfig.Register(config);
            return new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") };
        }

        public static JArray Get(string path, object parameters = null)
        {
            if (parameters != null)
            {
                // Filters travel as one JSON-encoded query value; for example new { kcc_id = 5 }
                // becomes ?parameters=%7B%22kcc_id%22%3A5%7D.
                path += "?parameters=" + Uri.EscapeDataString(JsonConvert.SerializeObject(parameters));
            }
            return Read(oClient.GetAsync(path).Result);
        }

        public static JArray Post(string path, object body)
        {
            StringContent content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return Read(oClient.PostAsync(path, content).Result);
        }

        private static JArray Read(HttpResponseMessage response)
        {
            string text = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode)
            {
                // The message begins with the status name, as in "InternalServerError: ...";
                // PeopleTests checks that prefix.
                throw new Exception(response.StatusCode + ": " + text);
            }
            return JArray.Parse(text);
        }

        /// <summary>Runs one statement with @p0, @p1, ... and returns the id it inserted.</summary>
        public static long Sql(string sql, params object[] values)
        {
            using (MySqlConnection oConnection = new MySqlConnection(ConfigurationManager.ConnectionStrings["KMS"].ConnectionString))
            using (MySqlCommand oCommand = new MySqlCommand(sql, oConnection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    oCommand.Parameters.AddWithValue("@p" + i, values[i]);
                }
                oConnection.Open();
                oCommand.ExecuteNonQuery();
                return oCommand.LastInsertedId;
            }
        }

        public static string Token()
        {
            // The first 10 hex digits of a new GUID, so names built from it are unlikely to clash
            // across runs.
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }
    }
}
