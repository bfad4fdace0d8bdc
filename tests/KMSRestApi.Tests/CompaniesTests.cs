/*
 * Tests the Companies and Offices endpoints end to end. Each test takes a fresh token, saves rows
 * whose names contain it, and checks that the rows appear in the full list, that a search returns
 * exactly one of them, and that posting with an existing id updates it. An invalid post is
 * expected to come back as a single row with err_code set, not as an HTTP error.
 */
using Newtonsoft.Json.Linq;
using System.Linq;
using Xunit;

namespace KMSRestApi.Tests
{
    public class CompaniesTests
    {
        /// <summary>
        /// Shared with PeopleTests; it asserts that the save returned one row with no err_code and
        /// returns the new kcc_id.
        /// </summary>
        public static string SaveCompany(string businessname)
        {
            JToken company = Assert.Single(Api.Post("api/Companies", new { kcc_businessname = businessname, kcc_vatentry = "01234567890", kcc_startdate = "2020-01-15" }));
            Assert.Null(company["err_code"]);
            return (string)company["kcc_id"];
        }

        [Fact]
        public void CompanyIsSavedListedSearchedAndUpdated()
        {
            string token = Api.Token();
            string kcc_id = SaveCompany("Acme " + token);
            string other_id = SaveCompany("Other " + token);

            Assert.Contains(kcc_id, Api.Get("api/Companies").Select(c => (string)c["kcc_id"]));
            // Exactly one match is expected because the token makes the name unique and the
            // "Other" company must not match.
            JToken found = Assert.Single(Api.Get("api/Companies", new { kcc_businessname = "Acme " + token }));
            Assert.Equal(kcc_id, (string)found["kcc_id"]);

            // Including kcc_id makes this an update of the same company, and the returned kcc_id
            // stays the same.
            JToken updated = Assert.Single(Api.Post("api/Companies", new { kcc_id = kcc_id, kcc_businessname = "Acme " + token, kcc_fulladdress = "Via Roma 1" }));
            Assert.Equal(kcc_id, (string)updated["kcc_id"]);
            // Here kcc_id is sent as a number, not a string, and the update is then read back
            // through the search.
            Assert.Equal("Via Roma 1", (string)Assert.Single(Api.Get("api/Companies", new { kcc_id = int.Parse(kcc_id) }))["kcc_fulladdress"]);

            // A post with no business name is refused inside the response body, so Read does not
            // throw.
            JToken error = Assert.Single(Api.Post("api/Companies", new { kcc_vatentry = "01234567890" }));
            Assert.False(string.IsNullOrEmpty((string)error["err_code"]));
        }

        [Fact]
        public void OfficeOfACompanyIsSavedListedAndSearched()
        {
            string token = Api.Token();
            string kcc_id = SaveCompany("Acme " + token);

            JToken office = Assert.Single(Api.Post("api/Offices", new { kcc_id = kcc_id, kco_caption = "Head office " + token }));
            Assert.Null(office["err_code"]);
            // The saved office comes back joined with its company's business name.
            Assert.Equal("Acme " + token, (string)office["kcc_businessname"]);
            Api.Post("api/Offices", new { kcc_id = kcc_id, kco_caption = "Branch " + token });

            Assert.Contains((string)office["kco_id"], Api.Get("api/Offices").Select(o => (string)o["kco_id"]));
            // The search by kco_text must find the head office but not the branch added just
            // before.
            JToken found = Assert.Single(Api.Get("api/Offices", new { kco_text = "Head office " + token }));
            Assert.Equal((string)office["kco_id"], (string)found["kco_id"]);

            JToken updated = Assert.Single(Api.Post("api/Offices", new { kco_id = (string)office["kco_id"], kcc_id = kcc_id, kco_caption = "Main office " + token }));
            Assert.Equal("Main office " + token, (string)updated["kco_caption"]);

            // Company id 0 names no company, so the save returns an error row.
            JToken error = Assert.Single(Api.Post("api/Offices", new { kcc_id = "0", kco_caption = "Nowhere" }));
            Assert.False(string.IsNullOrEmpty((string)error["err_code"]));
        }
    }
}
