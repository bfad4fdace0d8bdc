/*
 * Holds one person's record (names, fiscal code, birth data, address, contacts, qualification and
 * notes) as plain string properties, so nothing here checks format or presence and validation
 * happens wherever the object is filled or saved.
 */
namespace KMSLibrary.Models
{
    public class User
    {
        public string kxu_id { get; set; }
        public string kxu_lastname { get; set; }
        public string kxu_firstname { get; set; }
        public string kxu_title { get; set; }
        public string kxu_fiscalcode { get; set; }
        public string kxu_gender { get; set; }
        public string kxu_birthtown { get; set; }
        public string kxu_birthprovince { get; set; }
        public string kxu_birthstate { get; set; }
        /// <summary>
        /// Kept as a string, so any text, even "not a date", fits this property unchanged.
        /// </summary>
        public string kxu_birthdate { get; set; }
        public string kxu_nationality { get; set; }
        public string kxu_fulladdress { get; set; }
        public string kxu_contact_telephone { get; set; }
        public string kxu_contact_fax { get; set; }
        public string kxu_contact_email { get; set; }
        public string kxu_contact_pec { get; set; }
        public string kxu_eqf_max { get; set; }
        public string kxu_qualificationtitle { get; set; }
        public string kxu_militaryabsolved { get; set; }
        public string kxu_criticitylevel { get; set; }
        public string kxu_notes { get; set; }
        public string res_index { get; set; }
    }
}
