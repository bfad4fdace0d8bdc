/*
 * Turns ADO.NET DataTable results into lists of KMSLibrary model objects and holds one shared set
 * of Newtonsoft JSON settings. Each static set method walks dt.Rows in order, creates one model
 * per row and fills every property with the ToString() text of a column of the same or a matching
 * name. A database NULL therefore becomes an empty string, never null. The methods share no state
 * and can be called in any order. They rely only on the DataTable carrying every column they read.
 * The nested Converter class exposes one JsonSerializerSettings instance for callers to pass to
 * the serializer.
 */
using System.Collections.Generic;
using System.Data;
using KMSLibrary.Models;
using Newtonsoft.Json;


namespace KMSRestApi.App_Start
{
    /// <summary>
    /// A stateless holder of static mapping helpers and the nested Converter, so it is never
    /// instantiated. Each mapper follows the same pattern, so adding a model means copying one
    /// method and listing its columns.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// Builds one Company per row from the kcc_ columns plus res_index. A null dt throws
        /// NullReferenceException at dt.Rows. A table missing any listed column throws
        /// ArgumentException from the DataRow indexer on the first row, so an empty table with the
        /// wrong schema still returns an empty list without error.
        /// </summary>
        public static IEnumerable<Company> setCompany(DataTable dt)
        {
            // A concrete List is filled eagerly and returned as IEnumerable, so the caller gets a
            // fully built snapshot and later changes to dt do not affect it.
            List<Company> list = new List<Company>();
            // Rows are visited in DataRowCollection order, so the list keeps the table's order. A
            // row in the Deleted state still appears here, and reading its columns throws
            // DeletedRowInaccessibleException.
            foreach (DataRow dr in dt.Rows)
            {
                // The DataRow indexer returns DBNull.Value for NULL rather than null, so
                // ToString() cannot throw and yields "". For example, a NULL kcc_notes gives
                // kcc_notes == "". A numeric 42 gives "42", and a bit column holding true gives
                // "True". A DateTime column is formatted with the current thread culture, so date
                // text depends on the server's culture.
                list.Add(new Company()
                {
                    kcc_id =  dr["kcc_id"].ToString(),
                    kcc_businessname = dr["kcc_businessname"].ToString(),
                    kcc_ecl_code = dr["kcc_ecl_code"].ToString(),
                    kcc_ecl_caption = dr["kcc_ecl_caption"].ToString(),
                    kcc_fiscalcode = dr["kcc_fiscalcode"].ToString(),
                    kcc_ecs_code = dr["kcc_ecs_code"].ToString(),
                    kcc_ecs_caption = dr["kcc_ecs_caption"].ToString(),
                    kcc_vatentry = dr["kcc_vatentry"].ToString(),
                    kcc_fulladdress = dr["kcc_fulladdress"].ToString(),
                    kcc_contact_telephone = dr["kcc_contact_telephone"].ToString(),
                    kcc_contact_fax = dr["kcc_contact_fax"].ToString(),
                    kcc_contact_email = dr["kcc_contact_email"].ToString(),
                    kcc_contact_pec = dr["kcc_contact_pec"].ToString(),
                    kcc_ccnl = dr["kcc_ccnl"].ToString(),
                    kcc_multilocalized = dr["kcc_multilocalized"].ToString(),
                    kcc_stewardinside = dr["kcc_stewardinside"].ToString(),
                    kcc_employeesnumber = dr["kcc_employeesnumber"].ToString(),
                    kcc_constitutionyear = dr["kcc_constitutionyear"].ToString(),
                    kcc_startdate = dr["kcc_startdate"].ToString(),
                    kcc_ccia_code = dr["kcc_ccia_code"].ToString(),
                    kcc_notes = dr["kcc_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            // An empty table gives an empty list, never null, so callers can enumerate the result
            // without a null check.
            return list;
        }

        /// <summary>
        /// Maps rows to Office objects. Besides its own kco_ columns, each row must also supply
        /// kcc_id and kcc_businessname, so the source query has to return both sets of columns
        /// together.
        /// </summary>
        public static IEnumerable<Office> setOffice(DataTable dt)
        {
            List<Office> list = new List<Office>();
            foreach (DataRow dr in dt.Rows)
            {
                // Every value, including the ids, is copied as text. An integer key 7 becomes "7",
                // and numeric comparison or sorting on it by the caller needs parsing.
                list.Add(new Office()
                {
                    kco_id =  dr["kco_id"].ToString(),
                    kcc_id =  dr["kcc_id"].ToString(),
                    kcc_businessname = dr["kcc_businessname"].ToString(),
                    kco_officenumber = dr["kco_officenumber"].ToString(),
                    kco_subsidiary = dr["kco_subsidiary"].ToString(),
                    kco_caption = dr["kco_caption"].ToString(),
                    kco_description = dr["kco_description"].ToString(),
                    kco_fulladdress = dr["kco_fulladdress"].ToString(),
                    kco_contact_telephone = dr["kco_contact_telephone"].ToString(),
                    kco_contact_fax = dr["kco_contact_fax"].ToString(),
                    kco_contact_email = dr["kco_contact_email"].ToString(),
                    kco_contact_pec = dr["kco_contact_pec"].ToString(),
                    kco_notes = dr["kco_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to UserRole objects, which mix kcr_ columns with kxu_ person columns. The
        /// table therefore needs both groups plus res_index, and a missing one throws
        /// ArgumentException.
        /// </summary>
        public static IEnumerable<UserRole> setUserRole(DataTable dt)
        {
            List<UserRole> list = new List<UserRole>();
            foreach (DataRow dr in dt.Rows)
            {
                // The kcr_*_caption and kcr_edt_code fields are read as ordinary columns of the
                // same row. This method does no lookup of its own, so whatever text the query
                // supplies is what the model carries.
                list.Add(new UserRole()
                {
                    kcr_id = dr["kcr_id"].ToString(),
                    kcr_kcc_id = dr["kcr_kcc_id"].ToString(),
                    kcr_ert_id = dr["kcr_ert_id"].ToString(),
                    kcr_ert_caption = dr["kcr_ert_caption"].ToString(),
                    kcr_edt_id = dr["kcr_edt_id"].ToString(),
                    kcr_edt_caption = dr["kcr_edt_caption"].ToString(),
                    kcr_edt_code = dr["kcr_edt_code"].ToString(),
                    kcr_kxu_id = dr["kcr_kxu_id"].ToString(),
                    kxu_lastname = dr["kxu_lastname"].ToString(),
                    kxu_firstname = dr["kxu_firstname"].ToString(),
                    kxu_title = dr["kxu_title"].ToString(),
                    kxu_fiscalcode = dr["kxu_fiscalcode"].ToString(),
                    kxu_contact_telephone = dr["kxu_contact_telephone"].ToString(),
                    kxu_contact_fax = dr["kxu_contact_fax"].ToString(),
                    kxu_contact_email = dr["kxu_contact_email"].ToString(),
                    kxu_contact_pec = dr["kxu_contact_pec"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Plan objects from kep_ columns plus the kxu_ id and name columns. The three
        /// date-like kep_ columns go through ToString(), so a NULL date becomes "" and a real
        /// DateTime is rendered in the current culture.
        /// </summary>
        public static IEnumerable<Plan> setPlan(DataTable dt)
        {
            List<Plan> list = new List<Plan>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Plan()
                {
                    kep_id = dr["kep_id"].ToString(),
                    kep_kce_id = dr["kep_kce_id"].ToString(),
                    kxu_id = dr["kxu_id"].ToString(),
                    kxu_lastname = dr["kxu_lastname"].ToString(),
                    kxu_firstname = dr["kxu_firstname"].ToString(),
                    kep_caption = dr["kep_caption"].ToString(),
                    kep_ept_id = dr["kep_ept_id"].ToString(),
                    kep_submissiondate = dr["kep_submissiondate"].ToString(),
                    kep_approvaldate = dr["kep_approvaldate"].ToString(),
                    kep_closedate = dr["kep_closedate"].ToString(),
                    kep_extension = dr["kep_extension"].ToString(),
                    kep_notes = dr["kep_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Training objects. Each row combines ket_, kxu_, ktt_, ktc_ and kep_
        /// columns, so this method has the widest set of required column names besides setCourse
        /// and setEmployee.
        /// </summary>
        public static IEnumerable<Training> setTraining(DataTable dt)
        {
            List<Training> list = new List<Training>();
            foreach (DataRow dr in dt.Rows)
            {
                // The frequency, rating and cost columns arrive as text. A decimal such as 12.5 is
                // rendered with the current culture's decimal separator, so it may read "12,5" on
                // some servers.
                list.Add(new Training()
                {
                    ket_id = dr["ket_id"].ToString(),
                    ket_kce_id = dr["ket_kce_id"].ToString(),
                    kxu_id = dr["kxu_id"].ToString(),
                    kxu_lastname = dr["kxu_lastname"].ToString(),
                    kxu_firstname = dr["kxu_firstname"].ToString(),
                    ktt_caption = dr["ktt_caption"].ToString(),
                    ktt_description = dr["ktt_description"].ToString(),
                    ktc_caption = dr["ktc_caption"].ToString(),
                    ktc_edition = dr["ktc_edition"].ToString(),
                    kep_id = dr["kep_id"].ToString(),
                    kep_caption = dr["kep_caption"].ToString(),
                    ket_frequency_total = dr["ket_frequency_total"].ToString(),
                    ket_frequency_ordinary = dr["ket_frequency_ordinary"].ToString(),
                    ket_frequency_extra = dr["ket_frequency_extra"].ToString(),
                    ket_frequency_unpaid = dr["ket_frequency_unpaid"].ToString(),
                    ket_rating = dr["ket_rating"].ToString(),
                    ket_ets_id = dr["ket_ets_id"].ToString(),
                    ket_ets_caption = dr["ket_ets_caption"].ToString(),
                    ket_completed = dr["ket_completed"].ToString(),
                    ket_additional_costs = dr["ket_additional_costs"].ToString(),
                    ket_additional_notes = dr["ket_additional_notes"].ToString(),
                    ket_notes = dr["ket_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Course objects from ktc_ and ktt_ columns plus res_index. Dates and times
        /// are stringified separately from ktc_startdate, ktc_enddate and ktc_starttime, with no
        /// combining or validation here.
        /// </summary>
        public static IEnumerable<Course> setCourse(DataTable dt)
        {
            List<Course> list = new List<Course>();
            foreach (DataRow dr in dt.Rows)
            {
                // Hour and day sizes, participant counts and the two *_mask columns are copied as
                // raw text. Any arithmetic, such as checking that theory plus practice hours equal
                // total hours, is not done in this mapper.
                list.Add(new Course()
                {
                    ktc_id = dr["ktc_id"].ToString(),
                    ktc_caption = dr["ktc_caption"].ToString(),
                    ktc_edition = dr["ktc_edition"].ToString(),
                    ktt_id = dr["ktt_id"].ToString(),
                    ktt_caption = dr["ktt_caption"].ToString(),
                    ktt_description = dr["ktt_description"].ToString(),
                    ktt_certification = dr["ktt_certification"].ToString(),
                    ktc_financing = dr["ktc_financing"].ToString(),
                    ktt_ett_id = dr["ktt_ett_id"].ToString(),
                    ktt_ett_caption = dr["ktt_ett_caption"].ToString(),
                    ktt_ett_id_additional = dr["ktt_ett_id_additional"].ToString(),
                    ktt_ett_caption_additional = dr["ktt_ett_caption_additional"].ToString(),
                    ktc_module = dr["ktc_module"].ToString(),
                    ktc_size_day = dr["ktc_size_day"].ToString(),
                    ktc_size_hour = dr["ktc_size_hour"].ToString(),
                    ktc_size_hour_theory = dr["ktc_size_hour_theory"].ToString(),
                    ktc_size_hour_practice = dr["ktc_size_hour_practice"].ToString(),
                    ktc_etm_id_mask = dr["ktc_etm_id_mask"].ToString(),
                    ktc_etl_id_mask = dr["ktc_etl_id_mask"].ToString(),
                    ktc_startdate = dr["ktc_startdate"].ToString(),
                    ktc_enddate = dr["ktc_enddate"].ToString(),
                    ktc_starttime = dr["ktc_starttime"].ToString(),
                    ktc_participants = dr["ktc_participants"].ToString(),
                    ktc_ets_id = dr["ktc_ets_id"].ToString(),
                    ktc_ets_caption = dr["ktc_ets_caption"].ToString(),
                    ktc_public = dr["ktc_public"].ToString(),
                    ktc_notes = dr["ktc_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Knowledge objects: etk_ and ktt_ identity and caption columns plus
        /// ktk_level. There is no default for a NULL level; it simply becomes "".
        /// </summary>
        public static IEnumerable<Knowledge> setKnowledge(DataTable dt)
        {
            List<Knowledge> list = new List<Knowledge>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Knowledge()
                {
                    etk_id = dr["etk_id"].ToString(),
                    etk_caption = dr["etk_caption"].ToString(),
                    ktt_id = dr["ktt_id"].ToString(),
                    ktt_caption = dr["ktt_caption"].ToString(),
                    ktt_description = dr["ktt_description"].ToString(),
                    ktk_level = dr["ktk_level"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Master objects, which carry ktm_id, ktm_kxu_id and ktm_notes alongside the
        /// same kxu_ personal and contact columns that setUserRole and setEmployee read.
        /// </summary>
        public static IEnumerable<Master> setMaster(DataTable dt)
        {
            List<Master> list = new List<Master>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Master()
                {
                    ktm_id = dr["ktm_id"].ToString(),
                    ktm_kxu_id = dr["ktm_kxu_id"].ToString(),
                    kxu_lastname = dr["kxu_lastname"].ToString(),
                    kxu_firstname = dr["kxu_firstname"].ToString(),
                    kxu_title = dr["kxu_title"].ToString(),
                    kxu_fiscalcode = dr["kxu_fiscalcode"].ToString(),
                    kxu_contact_telephone = dr["kxu_contact_telephone"].ToString(),
                    kxu_contact_fax = dr["kxu_contact_fax"].ToString(),
                    kxu_contact_email = dr["kxu_contact_email"].ToString(),
                    kxu_contact_pec = dr["kxu_contact_pec"].ToString(),
                    ktm_notes = dr["ktm_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Supplier objects: kts_id and kts_notes plus a copy of the kcc_ company
        /// columns. The field set overlaps setCompany but is narrower, so a table built for one
        /// does not necessarily satisfy the other.
        /// </summary>
        public static IEnumerable<Supplier> setSupplier(DataTable dt)
        {
            List<Supplier> list = new List<Supplier>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Supplier()
                {
                    kts_id = dr["kts_id"].ToString(),
                    kcc_id = dr["kcc_id"].ToString(),
                    kcc_businessname = dr["kcc_businessname"].ToString(),
                    kcc_vatentry = dr["kcc_vatentry"].ToString(),
                    kcc_fiscalcode = dr["kcc_fiscalcode"].ToString(),
                    kcc_ecl_code = dr["kcc_ecl_code"].ToString(),
                    kcc_ecl_caption = dr["kcc_ecl_caption"].ToString(),
                    kcc_ecs_code = dr["kcc_ecs_code"].ToString(),
                    kcc_ecs_caption = dr["kcc_ecs_caption"].ToString(),
                    kcc_fulladdress = dr["kcc_fulladdress"].ToString(),
                    kcc_contact_telephone = dr["kcc_contact_telephone"].ToString(),
                    kcc_contact_fax = dr["kcc_contact_fax"].ToString(),
                    kcc_contact_email = dr["kcc_contact_email"].ToString(),
                    kcc_contact_pec = dr["kcc_contact_pec"].ToString(),
                    kts_notes = dr["kts_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to TrainingDesign objects using only ktt_ columns and res_index. The
        /// knowledge, skills and behavior text columns are copied verbatim, with no trimming or
        /// length limit.
        /// </summary>
        public static IEnumerable<TrainingDesign> setTrainingDesign(DataTable dt)
        {
            List<TrainingDesign> list = new List<TrainingDesign>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new TrainingDesign()
                {
                    ktt_id = dr["ktt_id"].ToString(),
                    ktt_caption = dr["ktt_caption"].ToString(),
                    ktt_description = dr["ktt_description"].ToString(),
                    ktt_ett_id = dr["ktt_ett_id"].ToString(),
                    ktt_ett_caption = dr["ktt_ett_caption"].ToString(),
                    ktt_ett_id_additional = dr["ktt_ett_id_additional"].ToString(),
                    ktt_ett_caption_additional = dr["ktt_ett_caption_additional"].ToString(),
                    ktt_size_day = dr["ktt_size_day"].ToString(),
                    ktt_size_hour = dr["ktt_size_hour"].ToString(),
                    ktt_own = dr["ktt_own"].ToString(),
                    ktt_email_reference = dr["ktt_email_reference"].ToString(),
                    ktt_certification = dr["ktt_certification"].ToString(),
                    ktt_knowledge = dr["ktt_knowledge"].ToString(),
                    ktt_skills = dr["ktt_skills"].ToString(),
                    ktt_behavior = dr["ktt_behavior"].ToString(),
                    ktt_notes = dr["ktt_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to UserKnowledge objects. Each row pairs an achieved and a target block, each
        /// made of a level, a date and ids, with an etk_ knowledge type and an ekt_ code and
        /// caption. Both blocks are independent strings, so a missing target simply yields ""
        /// fields.
        /// </summary>
        public static IEnumerable<UserKnowledge> setUserKnowledge(DataTable dt)
        {
            List<UserKnowledge> list = new List<UserKnowledge>();
            foreach (DataRow dr in dt.Rows)
            {
                // kuk_active is whatever text the column gives. A bit true becomes "True" and NULL
                // becomes "", and callers testing it must compare against those exact strings.
                list.Add(new UserKnowledge()
                {
                    etk_id = dr["etk_id"].ToString(),
                    etk_caption = dr["etk_caption"].ToString(),
                    kuk_kxu_id = dr["kuk_kxu_id"].ToString(),
                    kuk_etk_id = dr["kuk_etk_id"].ToString(),
                    kuk_level_achieved = dr["kuk_level_achieved"].ToString(),
                    kuk_date_achieved = dr["kuk_date_achieved"].ToString(),
                    kuk_ktc_id_achieved = dr["kuk_ktc_id_achieved"].ToString(),
                    kuk_kcc_id_achieved = dr["kuk_kcc_id_achieved"].ToString(),
                    kuk_level_target = dr["kuk_level_target"].ToString(),
                    kuk_date_target = dr["kuk_date_target"].ToString(),
                    kuk_ekt_code_target = dr["kuk_ekt_code_target"].ToString(),
                    kuk_kcc_id_target = dr["kuk_kcc_id_target"].ToString(),
                    kuk_active = dr["kuk_active"].ToString(),
                    ekt_code = dr["ekt_code"].ToString(),
                    ekt_caption = dr["ekt_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to User objects from kxu_ columns only, including birth, nationality,
        /// qualification and contact fields. kxu_birthdate follows the same culture-dependent
        /// ToString() rule as the other date columns.
        /// </summary>
        public static IEnumerable<User> setUser(DataTable dt)
        {
            List<User> list = new List<User>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new User()
                {
                    kxu_id = dr["kxu_id"].ToString(),
                    kxu_lastname = dr["kxu_lastname"].ToString(),
                    kxu_firstname = dr["kxu_firstname"].ToString(),
                    kxu_title = dr["kxu_title"].ToString(),
                    kxu_fiscalcode = dr["kxu_fiscalcode"].ToString(),
                    kxu_gender = dr["kxu_gender"].ToString(),
                    kxu_birthtown = dr["kxu_birthtown"].ToString(),
                    kxu_birthprovince = dr["kxu_birthprovince"].ToString(),
                    kxu_birthstate = dr["kxu_birthstate"].ToString(),
                    kxu_birthdate = dr["kxu_birthdate"].ToString(),
                    kxu_nationality = dr["kxu_nationality"].ToString(),
                    kxu_fulladdress = dr["kxu_fulladdress"].ToString(),
                    kxu_contact_telephone = dr["kxu_contact_telephone"].ToString(),
                    kxu_contact_fax = dr["kxu_contact_fax"].ToString(),
                    kxu_contact_email = dr["kxu_contact_email"].ToString(),
                    kxu_contact_pec = dr["kxu_contact_pec"].ToString(),
                    kxu_eqf_max = dr["kxu_eqf_max"].ToString(),
                    kxu_qualificationtitle = dr["kxu_qualificationtitle"].ToString(),
                    kxu_militaryabsolved = dr["kxu_militaryabsolved"].ToString(),
                    kxu_criticitylevel = dr["kxu_criticitylevel"].ToString(),
                    kxu_notes = dr["kxu_notes"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Employee objects, the widest mapper in this class. Each row must supply
        /// kce_ columns, kcr_kcc_id, kcc_businessname, kco_caption and the kxu_ person columns. A
        /// missing one throws on the first row.
        /// </summary>
        public static IEnumerable<Employee> setEmployee(DataTable dt)
        {
            List<Employee> list = new List<Employee>();
            foreach (DataRow dr in dt.Rows)
            {
                // kce_startdate and kce_enddate become strings, and an open-ended employment with
                // a NULL end date shows as kce_enddate == "".
                list.Add(new Employee()
                {
                    kce_id = dr["kce_id"].ToString(),
                    kcr_kcc_id = dr["kcr_kcc_id"].ToString(),
                    kcc_businessname = dr["kcc_businessname"].ToString(),
                    kce_kco_id = dr["kce_kco_id"].ToString(),
                    kco_caption = dr["kco_caption"].ToString(),
                    kce_eec_id = dr["kce_eec_id"].ToString(),
                    kce_eec_caption = dr["kce_eec_caption"].ToString(),
                    kce_eel_id = dr["kce_eel_id"].ToString(),
                    kce_eel_caption = dr["kce_eel_caption"].ToString(),
                    kce_eej_id = dr["kce_eej_id"].ToString(),
                    kce_eej_caption = dr["kce_eej_caption"].ToString(),
                    kce_rollcode = dr["kce_rollcode"].ToString(),
                    kce_work_telephone = dr["kce_work_telephone"].ToString(),
                    kce_work_mobile = dr["kce_work_mobile"].ToString(),
                    kce_work_fax = dr["kce_work_fax"].ToString(),
                    kce_work_email = dr["kce_work_email"].ToString(),
                    kce_startdate = dr["kce_startdate"].ToString(),
                    kce_enddate = dr["kce_enddate"].ToString(),
                    kce_notes = dr["kce_notes"].ToString(),
                    kce_kxu_id = dr["kce_kxu_id"].ToString(),
                    kxu_lastname = dr["kxu_lastname"].ToString(),
                    kxu_firstname = dr["kxu_firstname"].ToString(),
                    kxu_title = dr["kxu_title"].ToString(),
                    kxu_fiscalcode = dr["kxu_fiscalcode"].ToString(),
                    kxu_contact_telephone = dr["kxu_contact_telephone"].ToString(),
                    kxu_contact_fax = dr["kxu_contact_fax"].ToString(),
                    kxu_contact_email = dr["kxu_contact_email"].ToString(),
                    kxu_contact_pec = dr["kxu_contact_pec"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Each row yields one Typology with three string properties filled from the columns named
        /// in the initializer. Those columns and res_index must all exist in dt.
        /// </summary>
        public static IEnumerable<Typology> setTypology(DataTable dt)
        {
            List<Typology> list = new List<Typology>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Typology()
                {
                    ect_code = dr["ecs_code"].ToString(),
                    ect_caption = dr["ecs_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Segment objects. Each row holds a segment's own ecs_code and caption
        /// together with its ecs_ect_ code and caption, copied as text.
        /// </summary>
        public static IEnumerable<Segment> setSegment(DataTable dt)
        {
            List<Segment> list = new List<Segment>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Segment()
                {
                    ecs_code = dr["ecs_code"].ToString(),
                    ecs_caption = dr["ecs_caption"].ToString(),
                    ecs_ect_code = dr["ecs_ect_code"].ToString(),
                    ecs_ect_caption = dr["ecs_ect_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Each row yields one LegalForm with three string properties read from the columns named
        /// in the initializer. The table must carry them and res_index.
        /// </summary>
        public static IEnumerable<LegalForm> setLegalForm(DataTable dt)
        {
            List<LegalForm> list = new List<LegalForm>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new LegalForm()
                {
                    ecl_code = dr["ecs_code"].ToString(),
                    ecl_caption = dr["ecs_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// The remaining set methods down to setContract all share one shape. Each reads an id or
        /// code column, a caption column and res_index, and produces a flat lookup list, here for
        /// DocumentType from edt_ columns.
        /// </summary>
        public static IEnumerable<DocumentType> setDocumentType(DataTable dt)
        {
            List<DocumentType> list = new List<DocumentType>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new DocumentType()
                {
                    edt_id = dr["edt_id"].ToString(),
                    edt_caption = dr["edt_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds Job items from eej_id, eej_caption and res_index. An empty table gives an empty
        /// list.
        /// </summary>
        public static IEnumerable<Job> setJob(DataTable dt)
        {
            List<Job> list = new List<Job>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Job()
                {
                    eej_id = dr["eej_id"].ToString(),
                    eej_caption = dr["eej_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds Level items from eel_id, eel_caption and res_index.
        /// </summary>
        public static IEnumerable<Level> setLevel(DataTable dt)
        {
            List<Level> list = new List<Level>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Level()
                {
                    eel_id = dr["eel_id"].ToString(),
                    eel_caption = dr["eel_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds TrainingType items from the ept_ id and caption columns plus res_index.
        /// </summary>
        public static IEnumerable<TrainingType> setTrainingType(DataTable dt)
        {
            List<TrainingType> list = new List<TrainingType>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new TrainingType()
                {
                    ept_id = dr["ept_id"].ToString(),
                    ept_caption = dr["ept_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds EktType items keyed by ekt_code rather than a numeric id. The code column's text
        /// is kept exactly as stored, including any padding a fixed-width column returns.
        /// </summary>
        public static IEnumerable<EktType> setEktType(DataTable dt)
        {
            List<EktType> list = new List<EktType>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new EktType()
                {
                    ekt_code = dr["ekt_code"].ToString(),
                    ekt_caption = dr["ekt_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds Role items from ert_id, ert_caption and res_index.
        /// </summary>
        public static IEnumerable<Role> setRole(DataTable dt)
        {
            List<Role> list = new List<Role>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Role()
                {
                    ert_id = dr["ert_id"].ToString(),
                    ert_caption = dr["ert_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds KnowledgeType items from etk_id, etk_caption and res_index. These are the same
        /// etk_ columns that setKnowledge and setUserKnowledge read.
        /// </summary>
        public static IEnumerable<KnowledgeType> setKnowledgeType(DataTable dt)
        {
            List<KnowledgeType> list = new List<KnowledgeType>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new KnowledgeType()
                {
                    etk_id = dr["etk_id"].ToString(),
                    etk_caption = dr["etk_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds Layout items from etl_id, etl_caption and res_index.
        /// </summary>
        public static IEnumerable<Layout> setLayout(DataTable dt)
        {
            List<Layout> list = new List<Layout>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Layout()
                {
                    etl_id = dr["etl_id"].ToString(),
                    etl_caption = dr["etl_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds Methodology items from etm_id, etm_caption and res_index.
        /// </summary>
        public static IEnumerable<Methodology> setMethodology(DataTable dt)
        {
            List<Methodology> list = new List<Methodology>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Methodology()
                {
                    etm_id = dr["etm_id"].ToString(),
                    etm_caption = dr["etm_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds Status items from ets_id, ets_caption and res_index.
        /// </summary>
        public static IEnumerable<Status> setStatus(DataTable dt)
        {
            List<Status> list = new List<Status>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Status()
                {
                    ets_id = dr["ets_id"].ToString(),
                    ets_caption = dr["ets_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds CourseType items from ett_id, ett_caption and res_index.
        /// </summary>
        public static IEnumerable<CourseType> setCourseType(DataTable dt)
        {
            List<CourseType> list = new List<CourseType>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new CourseType()
                {
                    ett_id = dr["ett_id"].ToString(),
                    ett_caption = dr["ett_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Builds Contract items from eec_id, eec_caption and res_index.
        /// </summary>
        public static IEnumerable<Contract> setContract(DataTable dt)
        {
            List<Contract> list = new List<Contract>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Contract()
                {
                    eec_id = dr["eec_id"].ToString(),
                    eec_caption = dr["eec_caption"].ToString(),
                    res_index = dr["res_index"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Maps rows to Error objects from err_code, err_description and err_message. Unlike every
        /// other mapper, it does not read res_index and is declared to return object. The runtime
        /// value is still a List&lt;Error&gt;, but callers see no element type and must cast or
        /// hand it straight to a serializer.
        /// </summary>
        public static object setError(DataTable dt)
        {
            List<Error> list = new List<Error>();
            foreach (DataRow dr in dt.Rows)
            {
                // The three err_ columns must all be present. A NULL message becomes "", so an
                // error row always produces three non-null strings.
                list.Add(new Error()
                {
                    err_code = dr["err_code"].ToString(),
                    err_description = dr["err_description"].ToString(),
                    err_message = dr["err_message"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Nested inside Tools, so callers reach the settings as Tools.Converter.Settings. It holds
        /// no other members.
        /// </summary>
        public class Converter
        {
            /// <summary>
            /// The static readonly field fixes only the reference. The JsonSerializerSettings
            /// object itself stays mutable and is shared process-wide, so changing one of its
            /// properties affects every caller. Ignoring metadata treats $id or $type properties as
            /// plain data. DateParseHandling.None keeps date-looking strings as strings.
            /// NullValueHandling.Ignore omits null properties. MissingMemberHandling.Ignore lets
            /// JSON members with no matching property pass without an exception.
            /// </summary>
            public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
            {
                MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
                DateParseHandling = DateParseHandling.None,
                NullValueHandling = NullValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
            };
        }
    }
}
