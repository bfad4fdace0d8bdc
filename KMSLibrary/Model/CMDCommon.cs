/*
 * Wraps stored procedures of the kms database in typed static methods that pass their arguments
 * straight to DBHelper.ExecuteProcedure. That helper binds the arguments as positional
 * placeholders @p0, @p1 and so on inside a CALL statement and fills a DataTable from the result.
 * Argument order is the whole contract, because the procedure sees values only by position:
 * reordering, adding or dropping one here shifts every later value into the wrong slot. Null
 * strings reach the database as SQL NULL, but int, bool and DateTime arguments cannot be null, so
 * 0, false or a default date goes as a real value.
 */
using KMSLibrary.Helper;
using System;
using System.Data;

namespace KMSLibrary.Model
{
    /// <summary>
    /// Data commands: each one calls the stored procedure of the same name with its arguments, in
    /// order, and returns the result set.
    /// </summary>
    public class CMDCommon
    {
        public static DataTable KccCompanyGet(int kcc_id, string kcc_businessname, string kcc_ecl_code, string kcc_ecs_code, string kcc_vatentry, string kcc_fiscalcode, string kcc_fulladdress, string kcc_ccia_code, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KccCompanyGet", kcc_id, kcc_businessname, kcc_ecl_code, kcc_ecs_code, kcc_vatentry, kcc_fiscalcode, kcc_fulladdress, kcc_ccia_code, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable KccCompanySet(int kcc_id, string kcc_businessname, string kcc_ecl_code, string kcc_ecs_code, string kcc_vatentry, string kcc_fiscalcode, string kcc_fulladdress, string kcc_contact_telephone, string kcc_contact_fax, string kcc_contact_email, string kcc_contact_pec, string kcc_ccnl, bool kcc_multilocalized, bool kcc_stewardinside, int kcc_employeesnumber, int kcc_constitutionyear, DateTime kcc_startdate, string kcc_ccia_code, string kcc_notes, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KccCompanySet", kcc_id, kcc_businessname, kcc_ecl_code, kcc_ecs_code, kcc_vatentry, kcc_fiscalcode, kcc_fulladdress, kcc_contact_telephone, kcc_contact_fax, kcc_contact_email, kcc_contact_pec, kcc_ccnl, kcc_multilocalized, kcc_stewardinside, kcc_employeesnumber, kcc_constitutionyear, kcc_startdate, kcc_ccia_code, kcc_notes, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable KcoOfficeGet(int kco_id, int kcc_id, string kco_text, string kco_fulladdress, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KcoOfficeGet", kco_id, kcc_id, kco_text, kco_fulladdress, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable KcoOfficeSet(int kco_id, int kcc_id, int kco_officenumber, bool kco_subsidiary, string kco_caption, string kco_description, string kco_fulladdress, string kco_contact_telephone, string kco_contact_fax, string kco_contact_email, string kco_contact_pec, string kco_notes, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KcoOfficeSet", kco_id, kcc_id, kco_officenumber, kco_subsidiary, kco_caption, kco_description, kco_fulladdress, kco_contact_telephone, kco_contact_fax, kco_contact_email, kco_contact_pec, kco_notes, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable KxuUserGet(int kxu_id, string kxu_name, string kxu_fiscalcode, int kxu_eqf, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KxuUserGet", kxu_id, kxu_name, kxu_fiscalcode, kxu_eqf, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable KxuUserSet(int kxu_id, string kxu_firstname, string kxu_lastname, string kxu_title, string kxu_fiscalcode, string kxu_gender, string kxu_birthtown, string kxu_birthprovince, string kxu_birthstate, DateTime kxu_birthdate, string kxu_nationality, string kxu_fulladdress, string kxu_contact_telephone, string kxu_contact_fax, string kxu_contact_email, string kxu_contact_pec, int kxu_eqf_max, string kxu_qualificationtitle, bool kxu_militaryabsolved, int kxu_criticitylevel, string kxu_notes, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KxuUserSet", kxu_id, kxu_firstname, kxu_lastname, kxu_title, kxu_fiscalcode, kxu_gender, kxu_birthtown, kxu_birthprovince, kxu_birthstate, kxu_birthdate, kxu_nationality, kxu_fulladdress, kxu_contact_telephone, kxu_contact_fax, kxu_contact_email, kxu_contact_pec, kxu_eqf_max, kxu_qualificationtitle, kxu_militaryabsolved, kxu_criticitylevel, kxu_notes, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable KceEmployeeGet(int kce_id, int kce_kcc_id, int kce_kco_id, int kce_kco_subsidiary_id, int kce_eec_id, int kce_eel_id, int kce_eej_id, string kce_rollcode, int kxu_id, string kxu_name, string kxu_fiscalcode, int kxu_eqf, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KceEmployeeGet", kce_id, kce_kcc_id, kce_kco_id, kce_kco_subsidiary_id, kce_eec_id, kce_eel_id, kce_eej_id, kce_rollcode, kxu_id, kxu_name, kxu_fiscalcode, kxu_eqf, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable KceEmployeeSet(int kce_id, int kce_kcc_id, int kce_kco_id, int kce_kco_subsidiary_id, int kce_kxu_id, int kce_eec_id, int kce_eel_id, int kce_eej_id, string kce_rollcode, string kce_work_telephone, string kce_work_mobile, string kce_work_fax, string kce_work_email, DateTime kce_startdate, DateTime kce_enddate, string kce_notes, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("KceEmployeeSet", kce_id, kce_kcc_id, kce_kco_id, kce_kco_subsidiary_id, kce_kxu_id, kce_eec_id, kce_eel_id, kce_eej_id, kce_rollcode, kce_work_telephone, kce_work_mobile, kce_work_fax, kce_work_email, kce_startdate, kce_enddate, kce_notes, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable EecContractGet(int eec_id, string eec_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EecContractGet", eec_id, eec_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape as EecContractGet, keyed by the int ett_id.
        /// </summary>
        public static DataTable EttTypeGet(int ett_id, string ett_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EttTypeGet", ett_id, ett_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int edt_id.
        /// </summary>
        public static DataTable EdtTypeGet(int edt_id, string edt_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EdtTypeGet", edt_id, edt_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Keyed by the string ekt_code rather than an int, so a null code reaches the procedure as
        /// NULL instead of 0.
        /// </summary>
        public static DataTable EktTypeGet(string ekt_code, string ekt_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EktTypeGet", ekt_code, ekt_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int eej_id.
        /// </summary>
        public static DataTable EejJobGet(int eej_id, string eej_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EejJobGet", eej_id, eej_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int etk_id.
        /// </summary>
        public static DataTable EtkKnowledgeGet(int etk_id, string etk_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EtkKnowledgeGet", etk_id, etk_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int etl_id.
        /// </summary>
        public static DataTable EtlLayoutGet(int etl_id, string etl_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EtlLayoutGet", etl_id, etl_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Keyed by the string ecl_code, so a null code is sent as NULL.
        /// </summary>
        public static DataTable EclLegalformGet(string ecl_code, string ecl_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EclLegalformGet", ecl_code, ecl_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int eel_id.
        /// </summary>
        public static DataTable EelLevelGet(int eel_id, string eel_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EelLevelGet", eel_id, eel_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int etm_id.
        /// </summary>
        public static DataTable EtmMethodologyGet(int etm_id, string etm_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EtmMethodologyGet", etm_id, etm_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int ert_id.
        /// </summary>
        public static DataTable ErtTypeGet(int ert_id, string ert_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("ErtTypeGet", ert_id, ert_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        public static DataTable EcsSegmentGet(string ecs_code, string ecs_caption, string ecs_ect_code, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EcsSegmentGet", ecs_code, ecs_caption, ecs_ect_code, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int ets_id.
        /// </summary>
        public static DataTable EtsStatusGet(int ets_id, string ets_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EtsStatusGet", ets_id, ets_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Same six-slot shape, keyed by the int ept_id.
        /// </summary>
        public static DataTable EptTypeGet(int ept_id, string ept_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EptTypeGet", ept_id, ept_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }

        /// <summary>
        /// Keyed by the string ect_code, so a null code is sent as NULL.
        /// </summary>
        public static DataTable EctTypologyGet(string ect_code, string ect_caption, int req_kxu_id, bool res_output, int res_maxcount, string res_index_last)
        {
            return DBHelper.ExecuteProcedure("EctTypologyGet", ect_code, ect_caption, req_kxu_id, res_output, res_maxcount, res_index_last);
        }
    }
}
