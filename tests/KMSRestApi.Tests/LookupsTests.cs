/*
 * Checks the lookup endpoints against rows inserted straight into their tables. One theory covers
 * fifteen controllers, each given its table, its caption column and, where the table needs one, a
 * code column. Further facts cover paging with res_maxcount and res_index_last, and segments
 * returned with their typology joined in.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace KMSRestApi.Tests
{
    public class LookupsTests
    {
        [Theory]
        [InlineData("Contracts", "eec_contract", "eec_caption", null)]
        [InlineData("CourseTypes", "ett_coursetype", "ett_caption", null)]
        [InlineData("DocumentTypes", "edt_documenttype", "edt_caption", null)]
        [InlineData("EktTypes", "ekt_ekttype", "ekt_caption", "ekt_code")]
        [InlineData("Jobs", "eej_job", "eej_caption", null)]
        [InlineData("KnowledgeTypes", "etk_knowledgetype", "etk_caption", null)]
        [InlineData("Layouts", "etl_layout", "etl_caption", null)]
        [InlineData("LegalForms", "ecl_legalform", "ecl_caption", "ecl_code")]
        [InlineData("Levels", "eel_level", "eel_caption", null)]
        [InlineData("Methodologies", "etm_methodology", "etm_caption", null)]
        [InlineData("Roles", "ert_role", "ert_caption", null)]
        [InlineData("Segments", "ecs_segment", "ecs_caption", "ecs_code")]
        [InlineData("Statuses", "ets_status", "ets_caption", null)]
        [InlineData("TrainingTypes", "ept_trainingtype", "ept_caption", null)]
        [InlineData("Typologies", "ect_typology", "ect_caption", "ect_code")]
        public void ListsInsertedRowsAndFiltersByCaption(string controller, string table, string caption, string code)
        {
            string token = Api.Token();
            foreach (string name in new[] { token + "A", token + "B" })
            {
                if (code == null)
                {
                    // Table and column names are joined into the SQL text because parameters can
                    // carry only values, and these names come from the InlineData.
                    Api.Sql("INSERT INTO " + table + " (" + caption + ") VALUES (@p0)", name);
                }
                else
                {
                    // The code column gets the same text as the caption, so it is also unique for
                    // this run.
                    Api.Sql("INSERT INTO " + table + " (" + code + ", " + caption + ") VALUES (@p0, @p1)", name, name);
                }
            }

            List<string> listed = Api.Get("api/" + controller).Select(r => (string)r[caption]).ToList();
            Assert.Contains(token + "A", listed);
            Assert.Contains(token + "B", listed);

            // A dictionary is used because the filter key is the caption column name, which is
            // known only at run time.
            JArray found = Api.Get("api/" + controller, new Dictionary<string, string> { { caption, token + "B" } });
            Assert.Equal(token + "B", (string)Assert.Single(found)[caption]);
            // The one matching row is numbered 1 in the result.
            Assert.Equal("1", (string)found[0]["res_index"]);
        }

        [Fact]
        public void MaxCountAndIndexLastPageAList()
        {
            string token = Api.Token();
            foreach (string suffix in new[] { "1", "2", "3" })
            {
                Api.Sql("INSERT INTO eel_level (eel_caption) VALUES (@p0)", token + suffix);
            }

            // With three matches (token1, token2, token3), a maximum of one row and a last index
            // of 1, the page holds the next row: token2, numbered 2.
            JArray page = Api.Get("api/Levels", new { eel_caption = token, res_maxcount = "1", res_index_last = "1" });

            Assert.Equal(token + "2", (string)Assert.Single(page)["eel_caption"]);
            Assert.Equal("2", (string)page[0]["res_index"]);
        }

        [Fact]
        public void SegmentsCarryTheirTypology()
        {
            string token = Api.Token();
            Api.Sql("INSERT INTO ect_typology (ect_code, ect_caption) VALUES (@p0, @p1)", token, "Typology " + token);
            // @p0 appears twice, so the segment's typology code equals the new typology's code and
            // links the two rows.
            Api.Sql("INSERT INTO ecs_segment (ecs_code, ecs_caption, ecs_ect_code) VALUES (@p0, @p1, @p0)", token, "Segment " + token);

            JToken segment = Assert.Single(Api.Get("api/Segments", new { ecs_etc_code = token }));

            Assert.Equal(token, (string)segment["ecs_ect_code"]);
            // The caption comes from the joined typology row, since only its code was stored on
            // the segment.
            Assert.Equal("Typology " + token, (string)segment["ecs_ect_caption"]);
        }
    }
}
