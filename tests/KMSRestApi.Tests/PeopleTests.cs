/*
 * Tests the Users and Employees endpoints. The first test saves two people, lists them, searches
 * by last name and checks two ways a save can fail: a missing last name returns a row with
 * err_code, while a malformed birth date makes the server answer with status 500, which Api.Read
 * turns into an exception. The second builds a company, an office, a person and three lookup rows,
 * posts an employment and checks that the response carries each linked caption.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using Xunit;

namespace KMSRestApi.Tests
{
    public class PeopleTests
    {
        [Fact]
        public void PersonIsSavedListedAndSearched()
        {
            string token = Api.Token();
            JToken person = Assert.Single(Api.Post("api/Users", new { kxu_firstname = "Anna", kxu_lastname = "Rossi" + token, kxu_birthdate = "1980-01-01" }));
            Assert.Null(person["err_code"]);
            Api.Post("api/Users", new { kxu_firstname = "Marco", kxu_lastname = "Bianchi" + token });

            Assert.Contains((string)person["kxu_id"], Api.Get("api/Users").Select(u => (string)u["kxu_id"]));
            // kxu_name must match Rossi plus the token and leave out the Bianchi person.
            JToken found = Assert.Single(Api.Get("api/Users", new { kxu_name = "Rossi" + token }));
            Assert.Equal((string)person["kxu_id"], (string)found["kxu_id"]);

            // A missing last name comes back as an error row in the body.
            JToken error = Assert.Single(Api.Post("api/Users", new { kxu_firstname = "Anna" }));
            Assert.False(string.IsNullOrEmpty((string)error["err_code"]));

            // Because Read puts the status name first, StartsWith pins the 500 status.
            Exception failure = Assert.ThrowsAny<Exception>(() => Api.Post("api/Users", new { kxu_firstname = "Anna", kxu_lastname = "Rossi" + token, kxu_birthdate = "not a date" }));
            Assert.StartsWith("InternalServerError", failure.Message);
        }

        [Fact]
        public void EmploymentJoinsCompanyOfficeLookupsAndPerson()
        {
            string token = Api.Token();
            string kcc_id = CompaniesTests.SaveCompany("Acme " + token);
            string kco_id = (string)Api.Post("api/Offices", new { kcc_id = kcc_id, kco_caption = "Office " + token })[0]["kco_id"];
            string kxu_id = (string)Api.Post("api/Users", new { kxu_firstname = "Anna", kxu_lastname = "Verdi" + token })[0]["kxu_id"];
            // Lookup rows are inserted by SQL, and their auto-increment ids are sent as strings
            // like the other ids.
            long eec_id = Api.Sql("INSERT INTO eec_contract (eec_caption) VALUES (@p0)", "Contract " + token);
            long eel_id = Api.Sql("INSERT INTO eel_level (eel_caption) VALUES (@p0)", "Level " + token);
            long eej_id = Api.Sql("INSERT INTO eej_job (eej_caption) VALUES (@p0)", "Job " + token);

            JToken employment = Assert.Single(Api.Post("api/Employees", new { kce_kxu_id = kxu_id, kce_kcc_id = kcc_id, kce_kco_id = kco_id, kce_eec_id = eec_id.ToString(), kce_eel_id = eel_id.ToString(), kce_eej_id = eej_id.ToString(), kce_startdate = "2021-03-01" }));
            Assert.Null(employment["err_code"]);
            Assert.Equal("Acme " + token, (string)employment["kcc_businessname"]);
            Assert.Equal("Office " + token, (string)employment["kco_caption"]);
            Assert.Equal("Contract " + token, (string)employment["kce_eec_caption"]);
            Assert.Equal("Level " + token, (string)employment["kce_eel_caption"]);
            Assert.Equal("Job " + token, (string)employment["kce_eej_caption"]);

            // The search by kxu_name finds the employment through the person's last name.
            JToken found = Assert.Single(Api.Get("api/Employees", new { kxu_name = "Verdi" + token }));
            Assert.Equal((string)employment["kce_id"], (string)found["kce_id"]);
            // The search row gives the company id as kcr_kcc_id, not kce_kcc_id.
            Assert.Equal(kcc_id, (string)found["kcr_kcc_id"]);

            // Person id 0 names no person, so the save returns an error row.
            JToken error = Assert.Single(Api.Post("api/Employees", new { kce_kxu_id = "0", kce_kcc_id = kcc_id }));
            Assert.False(string.IsNullOrEmpty((string)error["err_code"]));
        }
    }
}
