-- Schema and stored procedures of the kms database (MariaDB).
-- The file loads again over itself: tables are created only where missing, and views, functions
-- and procedures are replaced.
--
-- Every Get procedure filters by each argument that is set (0 and '' filter nothing): ids and
-- codes match exactly, captions, names, texts and addresses match rows that contain them. It
-- orders the rows by their key, numbers them from 1 in res_index, and returns those after
-- res_index_last ('' = from the first), at most res_maxcount of them (0 = all). req_kxu_id
-- (who asks) and res_output are taken and not acted on.
--
-- Every Set procedure inserts a row when its id is 0 and updates that row otherwise. It returns
-- the saved row in the columns of its Get, with res_index 1 and a NULL err_code, or, when
-- nothing is saved, one row of err_code, err_description and err_message. An id of 0 and the
-- date 0001-01-01 are stored as NULL.


CREATE TABLE IF NOT EXISTS eec_contract (
    eec_id INT AUTO_INCREMENT PRIMARY KEY,
    eec_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ett_coursetype (
    ett_id INT AUTO_INCREMENT PRIMARY KEY,
    ett_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS edt_documenttype (
    edt_id INT AUTO_INCREMENT PRIMARY KEY,
    edt_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ekt_ekttype (
    ekt_code VARCHAR(20) PRIMARY KEY,
    ekt_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS eej_job (
    eej_id INT AUTO_INCREMENT PRIMARY KEY,
    eej_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS etk_knowledgetype (
    etk_id INT AUTO_INCREMENT PRIMARY KEY,
    etk_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS etl_layout (
    etl_id INT AUTO_INCREMENT PRIMARY KEY,
    etl_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ecl_legalform (
    ecl_code VARCHAR(20) PRIMARY KEY,
    ecl_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS eel_level (
    eel_id INT AUTO_INCREMENT PRIMARY KEY,
    eel_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS etm_methodology (
    etm_id INT AUTO_INCREMENT PRIMARY KEY,
    etm_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ert_role (
    ert_id INT AUTO_INCREMENT PRIMARY KEY,
    ert_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ets_status (
    ets_id INT AUTO_INCREMENT PRIMARY KEY,
    ets_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ept_trainingtype (
    ept_id INT AUTO_INCREMENT PRIMARY KEY,
    ept_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ect_typology (
    ect_code VARCHAR(20) PRIMARY KEY,
    ect_caption VARCHAR(255) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ecs_segment (
    ecs_code VARCHAR(20) PRIMARY KEY,
    ecs_caption VARCHAR(255) NOT NULL,
    ecs_ect_code VARCHAR(20) NULL,
    FOREIGN KEY (ecs_ect_code) REFERENCES ect_typology (ect_code)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS kcc_company (
    kcc_id INT AUTO_INCREMENT PRIMARY KEY,
    kcc_businessname VARCHAR(255) NOT NULL,
    kcc_ecl_code VARCHAR(20) NULL,
    kcc_ecs_code VARCHAR(20) NULL,
    kcc_vatentry VARCHAR(20) NULL,
    kcc_fiscalcode VARCHAR(20) NULL,
    kcc_fulladdress VARCHAR(255) NULL,
    kcc_contact_telephone VARCHAR(50) NULL,
    kcc_contact_fax VARCHAR(50) NULL,
    kcc_contact_email VARCHAR(255) NULL,
    kcc_contact_pec VARCHAR(255) NULL,
    kcc_ccnl VARCHAR(255) NULL,
    kcc_multilocalized BOOLEAN NULL,
    kcc_stewardinside BOOLEAN NULL,
    kcc_employeesnumber INT NULL,
    kcc_constitutionyear INT NULL,
    kcc_startdate DATE NULL,
    kcc_ccia_code VARCHAR(50) NULL,
    kcc_notes TEXT NULL,
    FOREIGN KEY (kcc_ecl_code) REFERENCES ecl_legalform (ecl_code),
    FOREIGN KEY (kcc_ecs_code) REFERENCES ecs_segment (ecs_code)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS kco_office (
    kco_id INT AUTO_INCREMENT PRIMARY KEY,
    kco_kcc_id INT NOT NULL,
    kco_officenumber INT NULL,
    kco_subsidiary BOOLEAN NULL,
    kco_caption VARCHAR(255) NOT NULL,
    kco_description VARCHAR(255) NULL,
    kco_fulladdress VARCHAR(255) NULL,
    kco_contact_telephone VARCHAR(50) NULL,
    kco_contact_fax VARCHAR(50) NULL,
    kco_contact_email VARCHAR(255) NULL,
    kco_contact_pec VARCHAR(255) NULL,
    kco_notes TEXT NULL,
    FOREIGN KEY (kco_kcc_id) REFERENCES kcc_company (kcc_id)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS kxu_user (
    kxu_id INT AUTO_INCREMENT PRIMARY KEY,
    kxu_lastname VARCHAR(100) NOT NULL,
    kxu_firstname VARCHAR(100) NOT NULL,
    kxu_title VARCHAR(50) NULL,
    kxu_fiscalcode VARCHAR(20) NULL,
    kxu_gender VARCHAR(10) NULL,
    kxu_birthtown VARCHAR(100) NULL,
    kxu_birthprovince VARCHAR(50) NULL,
    kxu_birthstate VARCHAR(100) NULL,
    kxu_birthdate DATE NULL,
    kxu_nationality VARCHAR(100) NULL,
    kxu_fulladdress VARCHAR(255) NULL,
    kxu_contact_telephone VARCHAR(50) NULL,
    kxu_contact_fax VARCHAR(50) NULL,
    kxu_contact_email VARCHAR(255) NULL,
    kxu_contact_pec VARCHAR(255) NULL,
    kxu_eqf_max INT NULL,
    kxu_qualificationtitle VARCHAR(255) NULL,
    kxu_militaryabsolved BOOLEAN NULL,
    kxu_criticitylevel INT NULL,
    kxu_notes TEXT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS kce_employee (
    kce_id INT AUTO_INCREMENT PRIMARY KEY,
    kce_kcc_id INT NOT NULL,
    kce_kco_id INT NULL,
    kce_kco_subsidiary_id INT NULL,
    kce_kxu_id INT NOT NULL,
    kce_eec_id INT NULL,
    kce_eel_id INT NULL,
    kce_eej_id INT NULL,
    kce_rollcode VARCHAR(50) NULL,
    kce_work_telephone VARCHAR(50) NULL,
    kce_work_mobile VARCHAR(50) NULL,
    kce_work_fax VARCHAR(50) NULL,
    kce_work_email VARCHAR(255) NULL,
    kce_startdate DATE NULL,
    kce_enddate DATE NULL,
    kce_notes TEXT NULL,
    FOREIGN KEY (kce_kcc_id) REFERENCES kcc_company (kcc_id),
    FOREIGN KEY (kce_kco_id) REFERENCES kco_office (kco_id),
    FOREIGN KEY (kce_kco_subsidiary_id) REFERENCES kco_office (kco_id),
    FOREIGN KEY (kce_kxu_id) REFERENCES kxu_user (kxu_id),
    FOREIGN KEY (kce_eec_id) REFERENCES eec_contract (eec_id),
    FOREIGN KEY (kce_eel_id) REFERENCES eel_level (eel_id),
    FOREIGN KEY (kce_eej_id) REFERENCES eej_job (eej_id)
) ENGINE=InnoDB;

-- The rows that the Get and Set procedures of companies, offices, people and employments return,
-- in the columns that the service reads.
CREATE OR REPLACE VIEW kcc_company_view AS
    SELECT c.kcc_id, c.kcc_businessname, c.kcc_ecl_code, l.ecl_caption AS kcc_ecl_caption, c.kcc_fiscalcode,
        c.kcc_ecs_code, s.ecs_caption AS kcc_ecs_caption, c.kcc_vatentry, c.kcc_fulladdress,
        c.kcc_contact_telephone, c.kcc_contact_fax, c.kcc_contact_email, c.kcc_contact_pec, c.kcc_ccnl,
        c.kcc_multilocalized, c.kcc_stewardinside, c.kcc_employeesnumber, c.kcc_constitutionyear,
        c.kcc_startdate, c.kcc_ccia_code, c.kcc_notes
    FROM kcc_company c
    LEFT JOIN ecl_legalform l ON l.ecl_code = c.kcc_ecl_code
    LEFT JOIN ecs_segment s ON s.ecs_code = c.kcc_ecs_code;

CREATE OR REPLACE VIEW kco_office_view AS
    SELECT o.kco_id, c.kcc_id, c.kcc_businessname, o.kco_officenumber, o.kco_subsidiary, o.kco_caption,
        o.kco_description, o.kco_fulladdress, o.kco_contact_telephone, o.kco_contact_fax,
        o.kco_contact_email, o.kco_contact_pec, o.kco_notes
    FROM kco_office o
    JOIN kcc_company c ON c.kcc_id = o.kco_kcc_id;

CREATE OR REPLACE VIEW kxu_user_view AS
    SELECT kxu_id, kxu_lastname, kxu_firstname, kxu_title, kxu_fiscalcode, kxu_gender, kxu_birthtown,
        kxu_birthprovince, kxu_birthstate, kxu_birthdate, kxu_nationality, kxu_fulladdress,
        kxu_contact_telephone, kxu_contact_fax, kxu_contact_email, kxu_contact_pec, kxu_eqf_max,
        kxu_qualificationtitle, kxu_militaryabsolved, kxu_criticitylevel, kxu_notes
    FROM kxu_user;

CREATE OR REPLACE VIEW kce_employee_view AS
    SELECT e.kce_id, e.kce_kcc_id AS kcr_kcc_id, c.kcc_businessname, e.kce_kco_id, o.kco_caption,
        e.kce_eec_id, ec.eec_caption AS kce_eec_caption, e.kce_eel_id, el.eel_caption AS kce_eel_caption,
        e.kce_eej_id, ej.eej_caption AS kce_eej_caption, e.kce_rollcode, e.kce_work_telephone,
        e.kce_work_mobile, e.kce_work_fax, e.kce_work_email, e.kce_startdate, e.kce_enddate, e.kce_notes,
        e.kce_kxu_id, u.kxu_lastname, u.kxu_firstname, u.kxu_title, u.kxu_fiscalcode,
        u.kxu_contact_telephone, u.kxu_contact_fax, u.kxu_contact_email, u.kxu_contact_pec
    FROM kce_employee e
    JOIN kcc_company c ON c.kcc_id = e.kce_kcc_id
    JOIN kxu_user u ON u.kxu_id = e.kce_kxu_id
    LEFT JOIN kco_office o ON o.kco_id = e.kce_kco_id
    LEFT JOIN eec_contract ec ON ec.eec_id = e.kce_eec_id
    LEFT JOIN eel_level el ON el.eel_id = e.kce_eel_id
    LEFT JOIN eej_job ej ON ej.eej_id = e.kce_eej_id;

DELIMITER ;;

CREATE OR REPLACE FUNCTION ResPage(p_index BIGINT, p_maxcount INT, p_index_last VARCHAR(20)) RETURNS BOOLEAN DETERMINISTIC
RETURN p_index > IFNULL(CAST(NULLIF(p_index_last, '') AS UNSIGNED), 0)
    AND (IFNULL(p_maxcount, 0) = 0 OR p_index <= IFNULL(CAST(NULLIF(p_index_last, '') AS UNSIGNED), 0) + p_maxcount);;

CREATE OR REPLACE PROCEDURE EecContractGet(p_eec_id INT, p_eec_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT eec_id, eec_caption, ROW_NUMBER() OVER (ORDER BY eec_id) AS res_index
        FROM eec_contract
        WHERE (IFNULL(p_eec_id, 0) = 0 OR eec_id = p_eec_id)
            AND (IFNULL(p_eec_caption, '') = '' OR eec_caption LIKE CONCAT('%', p_eec_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EttTypeGet(p_ett_id INT, p_ett_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT ett_id, ett_caption, ROW_NUMBER() OVER (ORDER BY ett_id) AS res_index
        FROM ett_coursetype
        WHERE (IFNULL(p_ett_id, 0) = 0 OR ett_id = p_ett_id)
            AND (IFNULL(p_ett_caption, '') = '' OR ett_caption LIKE CONCAT('%', p_ett_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EdtTypeGet(p_edt_id INT, p_edt_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT edt_id, edt_caption, ROW_NUMBER() OVER (ORDER BY edt_id) AS res_index
        FROM edt_documenttype
        WHERE (IFNULL(p_edt_id, 0) = 0 OR edt_id = p_edt_id)
            AND (IFNULL(p_edt_caption, '') = '' OR edt_caption LIKE CONCAT('%', p_edt_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EktTypeGet(p_ekt_code VARCHAR(20), p_ekt_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT ekt_code, ekt_caption, ROW_NUMBER() OVER (ORDER BY ekt_code) AS res_index
        FROM ekt_ekttype
        WHERE (IFNULL(p_ekt_code, '') = '' OR ekt_code = p_ekt_code)
            AND (IFNULL(p_ekt_caption, '') = '' OR ekt_caption LIKE CONCAT('%', p_ekt_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EejJobGet(p_eej_id INT, p_eej_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT eej_id, eej_caption, ROW_NUMBER() OVER (ORDER BY eej_id) AS res_index
        FROM eej_job
        WHERE (IFNULL(p_eej_id, 0) = 0 OR eej_id = p_eej_id)
            AND (IFNULL(p_eej_caption, '') = '' OR eej_caption LIKE CONCAT('%', p_eej_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EtkKnowledgeGet(p_etk_id INT, p_etk_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT etk_id, etk_caption, ROW_NUMBER() OVER (ORDER BY etk_id) AS res_index
        FROM etk_knowledgetype
        WHERE (IFNULL(p_etk_id, 0) = 0 OR etk_id = p_etk_id)
            AND (IFNULL(p_etk_caption, '') = '' OR etk_caption LIKE CONCAT('%', p_etk_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EtlLayoutGet(p_etl_id INT, p_etl_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT etl_id, etl_caption, ROW_NUMBER() OVER (ORDER BY etl_id) AS res_index
        FROM etl_layout
        WHERE (IFNULL(p_etl_id, 0) = 0 OR etl_id = p_etl_id)
            AND (IFNULL(p_etl_caption, '') = '' OR etl_caption LIKE CONCAT('%', p_etl_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EclLegalformGet(p_ecl_code VARCHAR(20), p_ecl_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT ecl_code AS ecs_code, ecl_caption AS ecs_caption, ROW_NUMBER() OVER (ORDER BY ecl_code) AS res_index
        FROM ecl_legalform
        WHERE (IFNULL(p_ecl_code, '') = '' OR ecl_code = p_ecl_code)
            AND (IFNULL(p_ecl_caption, '') = '' OR ecl_caption LIKE CONCAT('%', p_ecl_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EcsSegmentGet(p_ecs_code VARCHAR(20), p_ecs_caption VARCHAR(255), p_ecs_ect_code VARCHAR(20), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT s.ecs_code, s.ecs_caption, s.ecs_ect_code, t.ect_caption AS ecs_ect_caption, ROW_NUMBER() OVER (ORDER BY s.ecs_code) AS res_index
        FROM ecs_segment s
        LEFT JOIN ect_typology t ON t.ect_code = s.ecs_ect_code
        WHERE (IFNULL(p_ecs_code, '') = '' OR s.ecs_code = p_ecs_code)
            AND (IFNULL(p_ecs_caption, '') = '' OR s.ecs_caption LIKE CONCAT('%', p_ecs_caption, '%'))
            AND (IFNULL(p_ecs_ect_code, '') = '' OR s.ecs_ect_code = p_ecs_ect_code)
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EelLevelGet(p_eel_id INT, p_eel_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT eel_id, eel_caption, ROW_NUMBER() OVER (ORDER BY eel_id) AS res_index
        FROM eel_level
        WHERE (IFNULL(p_eel_id, 0) = 0 OR eel_id = p_eel_id)
            AND (IFNULL(p_eel_caption, '') = '' OR eel_caption LIKE CONCAT('%', p_eel_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EtmMethodologyGet(p_etm_id INT, p_etm_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT etm_id, etm_caption, ROW_NUMBER() OVER (ORDER BY etm_id) AS res_index
        FROM etm_methodology
        WHERE (IFNULL(p_etm_id, 0) = 0 OR etm_id = p_etm_id)
            AND (IFNULL(p_etm_caption, '') = '' OR etm_caption LIKE CONCAT('%', p_etm_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE ErtTypeGet(p_ert_id INT, p_ert_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT ert_id, ert_caption, ROW_NUMBER() OVER (ORDER BY ert_id) AS res_index
        FROM ert_role
        WHERE (IFNULL(p_ert_id, 0) = 0 OR ert_id = p_ert_id)
            AND (IFNULL(p_ert_caption, '') = '' OR ert_caption LIKE CONCAT('%', p_ert_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EtsStatusGet(p_ets_id INT, p_ets_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT ets_id, ets_caption, ROW_NUMBER() OVER (ORDER BY ets_id) AS res_index
        FROM ets_status
        WHERE (IFNULL(p_ets_id, 0) = 0 OR ets_id = p_ets_id)
            AND (IFNULL(p_ets_caption, '') = '' OR ets_caption LIKE CONCAT('%', p_ets_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EptTypeGet(p_ept_id INT, p_ept_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT ept_id, ept_caption, ROW_NUMBER() OVER (ORDER BY ept_id) AS res_index
        FROM ept_trainingtype
        WHERE (IFNULL(p_ept_id, 0) = 0 OR ept_id = p_ept_id)
            AND (IFNULL(p_ept_caption, '') = '' OR ept_caption LIKE CONCAT('%', p_ept_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE EctTypologyGet(p_ect_code VARCHAR(20), p_ect_caption VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT ect_code AS ecs_code, ect_caption AS ecs_caption, ROW_NUMBER() OVER (ORDER BY ect_code) AS res_index
        FROM ect_typology
        WHERE (IFNULL(p_ect_code, '') = '' OR ect_code = p_ect_code)
            AND (IFNULL(p_ect_caption, '') = '' OR ect_caption LIKE CONCAT('%', p_ect_caption, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE KccCompanyGet(p_kcc_id INT, p_kcc_businessname VARCHAR(255), p_kcc_ecl_code VARCHAR(20), p_kcc_ecs_code VARCHAR(20), p_kcc_vatentry VARCHAR(20), p_kcc_fiscalcode VARCHAR(20), p_kcc_fulladdress VARCHAR(255), p_kcc_ccia_code VARCHAR(50), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT v.*, ROW_NUMBER() OVER (ORDER BY v.kcc_id) AS res_index
        FROM kcc_company_view v
        WHERE (IFNULL(p_kcc_id, 0) = 0 OR v.kcc_id = p_kcc_id)
            AND (IFNULL(p_kcc_businessname, '') = '' OR v.kcc_businessname LIKE CONCAT('%', p_kcc_businessname, '%'))
            AND (IFNULL(p_kcc_ecl_code, '') = '' OR v.kcc_ecl_code = p_kcc_ecl_code)
            AND (IFNULL(p_kcc_ecs_code, '') = '' OR v.kcc_ecs_code = p_kcc_ecs_code)
            AND (IFNULL(p_kcc_vatentry, '') = '' OR v.kcc_vatentry = p_kcc_vatentry)
            AND (IFNULL(p_kcc_fiscalcode, '') = '' OR v.kcc_fiscalcode = p_kcc_fiscalcode)
            AND (IFNULL(p_kcc_fulladdress, '') = '' OR v.kcc_fulladdress LIKE CONCAT('%', p_kcc_fulladdress, '%'))
            AND (IFNULL(p_kcc_ccia_code, '') = '' OR v.kcc_ccia_code = p_kcc_ccia_code)
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE KccCompanySet(p_kcc_id INT, p_kcc_businessname VARCHAR(255), p_kcc_ecl_code VARCHAR(20), p_kcc_ecs_code VARCHAR(20), p_kcc_vatentry VARCHAR(20), p_kcc_fiscalcode VARCHAR(20), p_kcc_fulladdress VARCHAR(255), p_kcc_contact_telephone VARCHAR(50), p_kcc_contact_fax VARCHAR(50), p_kcc_contact_email VARCHAR(255), p_kcc_contact_pec VARCHAR(255), p_kcc_ccnl VARCHAR(255), p_kcc_multilocalized BOOLEAN, p_kcc_stewardinside BOOLEAN, p_kcc_employeesnumber INT, p_kcc_constitutionyear INT, p_kcc_startdate DATETIME, p_kcc_ccia_code VARCHAR(50), p_kcc_notes TEXT, req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 @err_code = MYSQL_ERRNO, @err_message = MESSAGE_TEXT;
        SELECT @err_code AS err_code, 'Company not saved' AS err_description, @err_message AS err_message;
    END;
    IF IFNULL(p_kcc_businessname, '') = '' THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50001, MESSAGE_TEXT = 'kcc_businessname is required';
    END IF;
    IF IFNULL(p_kcc_id, 0) = 0 THEN
        INSERT INTO kcc_company (kcc_businessname, kcc_ecl_code, kcc_ecs_code, kcc_vatentry, kcc_fiscalcode, kcc_fulladdress, kcc_contact_telephone, kcc_contact_fax, kcc_contact_email, kcc_contact_pec, kcc_ccnl, kcc_multilocalized, kcc_stewardinside, kcc_employeesnumber, kcc_constitutionyear, kcc_startdate, kcc_ccia_code, kcc_notes)
        VALUES (p_kcc_businessname, NULLIF(p_kcc_ecl_code, ''), NULLIF(p_kcc_ecs_code, ''), p_kcc_vatentry, p_kcc_fiscalcode, p_kcc_fulladdress, p_kcc_contact_telephone, p_kcc_contact_fax, p_kcc_contact_email, p_kcc_contact_pec, p_kcc_ccnl, p_kcc_multilocalized, p_kcc_stewardinside, p_kcc_employeesnumber, p_kcc_constitutionyear, NULLIF(DATE(p_kcc_startdate), '0001-01-01'), p_kcc_ccia_code, p_kcc_notes);
        SET p_kcc_id = LAST_INSERT_ID();
    ELSEIF NOT EXISTS (SELECT 1 FROM kcc_company WHERE kcc_id = p_kcc_id) THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50002, MESSAGE_TEXT = 'kcc_id names no company';
    ELSE
        UPDATE kcc_company SET kcc_businessname = p_kcc_businessname, kcc_ecl_code = NULLIF(p_kcc_ecl_code, ''), kcc_ecs_code = NULLIF(p_kcc_ecs_code, ''),
            kcc_vatentry = p_kcc_vatentry, kcc_fiscalcode = p_kcc_fiscalcode, kcc_fulladdress = p_kcc_fulladdress,
            kcc_contact_telephone = p_kcc_contact_telephone, kcc_contact_fax = p_kcc_contact_fax, kcc_contact_email = p_kcc_contact_email,
            kcc_contact_pec = p_kcc_contact_pec, kcc_ccnl = p_kcc_ccnl, kcc_multilocalized = p_kcc_multilocalized,
            kcc_stewardinside = p_kcc_stewardinside, kcc_employeesnumber = p_kcc_employeesnumber, kcc_constitutionyear = p_kcc_constitutionyear,
            kcc_startdate = NULLIF(DATE(p_kcc_startdate), '0001-01-01'), kcc_ccia_code = p_kcc_ccia_code, kcc_notes = p_kcc_notes
        WHERE kcc_id = p_kcc_id;
    END IF;
    SELECT v.*, 1 AS res_index, NULL AS err_code FROM kcc_company_view v WHERE v.kcc_id = p_kcc_id;
END;;

CREATE OR REPLACE PROCEDURE KcoOfficeGet(p_kco_id INT, p_kcc_id INT, p_kco_text VARCHAR(255), p_kco_fulladdress VARCHAR(255), req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT v.*, ROW_NUMBER() OVER (ORDER BY v.kco_id) AS res_index
        FROM kco_office_view v
        WHERE (IFNULL(p_kco_id, 0) = 0 OR v.kco_id = p_kco_id)
            AND (IFNULL(p_kcc_id, 0) = 0 OR v.kcc_id = p_kcc_id)
            AND (IFNULL(p_kco_text, '') = '' OR v.kco_caption LIKE CONCAT('%', p_kco_text, '%') OR v.kco_description LIKE CONCAT('%', p_kco_text, '%'))
            AND (IFNULL(p_kco_fulladdress, '') = '' OR v.kco_fulladdress LIKE CONCAT('%', p_kco_fulladdress, '%'))
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE KcoOfficeSet(p_kco_id INT, p_kcc_id INT, p_kco_officenumber INT, p_kco_subsidiary BOOLEAN, p_kco_caption VARCHAR(255), p_kco_description VARCHAR(255), p_kco_fulladdress VARCHAR(255), p_kco_contact_telephone VARCHAR(50), p_kco_contact_fax VARCHAR(50), p_kco_contact_email VARCHAR(255), p_kco_contact_pec VARCHAR(255), p_kco_notes TEXT, req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 @err_code = MYSQL_ERRNO, @err_message = MESSAGE_TEXT;
        SELECT @err_code AS err_code, 'Office not saved' AS err_description, @err_message AS err_message;
    END;
    IF IFNULL(p_kco_caption, '') = '' THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50001, MESSAGE_TEXT = 'kco_caption is required';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM kcc_company WHERE kcc_id = p_kcc_id) THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50002, MESSAGE_TEXT = 'kcc_id names no company';
    END IF;
    IF IFNULL(p_kco_id, 0) = 0 THEN
        INSERT INTO kco_office (kco_kcc_id, kco_officenumber, kco_subsidiary, kco_caption, kco_description, kco_fulladdress, kco_contact_telephone, kco_contact_fax, kco_contact_email, kco_contact_pec, kco_notes)
        VALUES (p_kcc_id, p_kco_officenumber, p_kco_subsidiary, p_kco_caption, p_kco_description, p_kco_fulladdress, p_kco_contact_telephone, p_kco_contact_fax, p_kco_contact_email, p_kco_contact_pec, p_kco_notes);
        SET p_kco_id = LAST_INSERT_ID();
    ELSEIF NOT EXISTS (SELECT 1 FROM kco_office WHERE kco_id = p_kco_id) THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50002, MESSAGE_TEXT = 'kco_id names no office';
    ELSE
        UPDATE kco_office SET kco_kcc_id = p_kcc_id, kco_officenumber = p_kco_officenumber, kco_subsidiary = p_kco_subsidiary,
            kco_caption = p_kco_caption, kco_description = p_kco_description, kco_fulladdress = p_kco_fulladdress,
            kco_contact_telephone = p_kco_contact_telephone, kco_contact_fax = p_kco_contact_fax,
            kco_contact_email = p_kco_contact_email, kco_contact_pec = p_kco_contact_pec, kco_notes = p_kco_notes
        WHERE kco_id = p_kco_id;
    END IF;
    SELECT v.*, 1 AS res_index, NULL AS err_code FROM kco_office_view v WHERE v.kco_id = p_kco_id;
END;;

CREATE OR REPLACE PROCEDURE KxuUserGet(p_kxu_id INT, p_kxu_name VARCHAR(100), p_kxu_fiscalcode VARCHAR(20), p_kxu_eqf INT, req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT v.*, ROW_NUMBER() OVER (ORDER BY v.kxu_id) AS res_index
        FROM kxu_user_view v
        WHERE (IFNULL(p_kxu_id, 0) = 0 OR v.kxu_id = p_kxu_id)
            AND (IFNULL(p_kxu_name, '') = '' OR v.kxu_lastname LIKE CONCAT('%', p_kxu_name, '%') OR v.kxu_firstname LIKE CONCAT('%', p_kxu_name, '%'))
            AND (IFNULL(p_kxu_fiscalcode, '') = '' OR v.kxu_fiscalcode = p_kxu_fiscalcode)
            AND (IFNULL(p_kxu_eqf, 0) = 0 OR v.kxu_eqf_max = p_kxu_eqf)
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE KxuUserSet(p_kxu_id INT, p_kxu_firstname VARCHAR(100), p_kxu_lastname VARCHAR(100), p_kxu_title VARCHAR(50), p_kxu_fiscalcode VARCHAR(20), p_kxu_gender VARCHAR(10), p_kxu_birthtown VARCHAR(100), p_kxu_birthprovince VARCHAR(50), p_kxu_birthstate VARCHAR(100), p_kxu_birthdate DATETIME, p_kxu_nationality VARCHAR(100), p_kxu_fulladdress VARCHAR(255), p_kxu_contact_telephone VARCHAR(50), p_kxu_contact_fax VARCHAR(50), p_kxu_contact_email VARCHAR(255), p_kxu_contact_pec VARCHAR(255), p_kxu_eqf_max INT, p_kxu_qualificationtitle VARCHAR(255), p_kxu_militaryabsolved BOOLEAN, p_kxu_criticitylevel INT, p_kxu_notes TEXT, req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 @err_code = MYSQL_ERRNO, @err_message = MESSAGE_TEXT;
        SELECT @err_code AS err_code, 'Person not saved' AS err_description, @err_message AS err_message;
    END;
    IF IFNULL(p_kxu_lastname, '') = '' OR IFNULL(p_kxu_firstname, '') = '' THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50001, MESSAGE_TEXT = 'kxu_lastname and kxu_firstname are required';
    END IF;
    IF IFNULL(p_kxu_id, 0) = 0 THEN
        INSERT INTO kxu_user (kxu_lastname, kxu_firstname, kxu_title, kxu_fiscalcode, kxu_gender, kxu_birthtown, kxu_birthprovince, kxu_birthstate, kxu_birthdate, kxu_nationality, kxu_fulladdress, kxu_contact_telephone, kxu_contact_fax, kxu_contact_email, kxu_contact_pec, kxu_eqf_max, kxu_qualificationtitle, kxu_militaryabsolved, kxu_criticitylevel, kxu_notes)
        VALUES (p_kxu_lastname, p_kxu_firstname, p_kxu_title, p_kxu_fiscalcode, p_kxu_gender, p_kxu_birthtown, p_kxu_birthprovince, p_kxu_birthstate, NULLIF(DATE(p_kxu_birthdate), '0001-01-01'), p_kxu_nationality, p_kxu_fulladdress, p_kxu_contact_telephone, p_kxu_contact_fax, p_kxu_contact_email, p_kxu_contact_pec, p_kxu_eqf_max, p_kxu_qualificationtitle, p_kxu_militaryabsolved, p_kxu_criticitylevel, p_kxu_notes);
        SET p_kxu_id = LAST_INSERT_ID();
    ELSEIF NOT EXISTS (SELECT 1 FROM kxu_user WHERE kxu_id = p_kxu_id) THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50002, MESSAGE_TEXT = 'kxu_id names no person';
    ELSE
        UPDATE kxu_user SET kxu_lastname = p_kxu_lastname, kxu_firstname = p_kxu_firstname, kxu_title = p_kxu_title,
            kxu_fiscalcode = p_kxu_fiscalcode, kxu_gender = p_kxu_gender, kxu_birthtown = p_kxu_birthtown,
            kxu_birthprovince = p_kxu_birthprovince, kxu_birthstate = p_kxu_birthstate,
            kxu_birthdate = NULLIF(DATE(p_kxu_birthdate), '0001-01-01'), kxu_nationality = p_kxu_nationality,
            kxu_fulladdress = p_kxu_fulladdress, kxu_contact_telephone = p_kxu_contact_telephone,
            kxu_contact_fax = p_kxu_contact_fax, kxu_contact_email = p_kxu_contact_email, kxu_contact_pec = p_kxu_contact_pec,
            kxu_eqf_max = p_kxu_eqf_max, kxu_qualificationtitle = p_kxu_qualificationtitle,
            kxu_militaryabsolved = p_kxu_militaryabsolved, kxu_criticitylevel = p_kxu_criticitylevel, kxu_notes = p_kxu_notes
        WHERE kxu_id = p_kxu_id;
    END IF;
    SELECT v.*, 1 AS res_index, NULL AS err_code FROM kxu_user_view v WHERE v.kxu_id = p_kxu_id;
END;;

CREATE OR REPLACE PROCEDURE KceEmployeeGet(p_kce_id INT, p_kce_kcc_id INT, p_kce_kco_id INT, p_kce_kco_subsidiary_id INT, p_kce_eec_id INT, p_kce_eel_id INT, p_kce_eej_id INT, p_kce_rollcode VARCHAR(50), p_kxu_id INT, p_kxu_name VARCHAR(100), p_kxu_fiscalcode VARCHAR(20), p_kxu_eqf INT, req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    SELECT * FROM (
        SELECT v.*, ROW_NUMBER() OVER (ORDER BY v.kce_id) AS res_index
        FROM kce_employee_view v
        JOIN kce_employee e ON e.kce_id = v.kce_id
        JOIN kxu_user u ON u.kxu_id = v.kce_kxu_id
        WHERE (IFNULL(p_kce_id, 0) = 0 OR v.kce_id = p_kce_id)
            AND (IFNULL(p_kce_kcc_id, 0) = 0 OR v.kcr_kcc_id = p_kce_kcc_id)
            AND (IFNULL(p_kce_kco_id, 0) = 0 OR v.kce_kco_id = p_kce_kco_id)
            AND (IFNULL(p_kce_kco_subsidiary_id, 0) = 0 OR e.kce_kco_subsidiary_id = p_kce_kco_subsidiary_id)
            AND (IFNULL(p_kce_eec_id, 0) = 0 OR v.kce_eec_id = p_kce_eec_id)
            AND (IFNULL(p_kce_eel_id, 0) = 0 OR v.kce_eel_id = p_kce_eel_id)
            AND (IFNULL(p_kce_eej_id, 0) = 0 OR v.kce_eej_id = p_kce_eej_id)
            AND (IFNULL(p_kce_rollcode, '') = '' OR v.kce_rollcode = p_kce_rollcode)
            AND (IFNULL(p_kxu_id, 0) = 0 OR v.kce_kxu_id = p_kxu_id)
            AND (IFNULL(p_kxu_name, '') = '' OR v.kxu_lastname LIKE CONCAT('%', p_kxu_name, '%') OR v.kxu_firstname LIKE CONCAT('%', p_kxu_name, '%'))
            AND (IFNULL(p_kxu_fiscalcode, '') = '' OR v.kxu_fiscalcode = p_kxu_fiscalcode)
            AND (IFNULL(p_kxu_eqf, 0) = 0 OR u.kxu_eqf_max = p_kxu_eqf)
    ) r
    WHERE ResPage(res_index, res_maxcount, res_index_last)
    ORDER BY res_index;
END;;

CREATE OR REPLACE PROCEDURE KceEmployeeSet(p_kce_id INT, p_kce_kcc_id INT, p_kce_kco_id INT, p_kce_kco_subsidiary_id INT, p_kce_kxu_id INT, p_kce_eec_id INT, p_kce_eel_id INT, p_kce_eej_id INT, p_kce_rollcode VARCHAR(50), p_kce_work_telephone VARCHAR(50), p_kce_work_mobile VARCHAR(50), p_kce_work_fax VARCHAR(50), p_kce_work_email VARCHAR(255), p_kce_startdate DATETIME, p_kce_enddate DATETIME, p_kce_notes TEXT, req_kxu_id INT, res_output BOOLEAN, res_maxcount INT, res_index_last VARCHAR(20))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 @err_code = MYSQL_ERRNO, @err_message = MESSAGE_TEXT;
        SELECT @err_code AS err_code, 'Employment not saved' AS err_description, @err_message AS err_message;
    END;
    IF NOT EXISTS (SELECT 1 FROM kxu_user WHERE kxu_id = p_kce_kxu_id) THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50002, MESSAGE_TEXT = 'kce_kxu_id names no person';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM kcc_company WHERE kcc_id = p_kce_kcc_id) THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50002, MESSAGE_TEXT = 'kce_kcc_id names no company';
    END IF;
    IF IFNULL(p_kce_id, 0) = 0 THEN
        INSERT INTO kce_employee (kce_kcc_id, kce_kco_id, kce_kco_subsidiary_id, kce_kxu_id, kce_eec_id, kce_eel_id, kce_eej_id, kce_rollcode, kce_work_telephone, kce_work_mobile, kce_work_fax, kce_work_email, kce_startdate, kce_enddate, kce_notes)
        VALUES (p_kce_kcc_id, NULLIF(p_kce_kco_id, 0), NULLIF(p_kce_kco_subsidiary_id, 0), p_kce_kxu_id, NULLIF(p_kce_eec_id, 0), NULLIF(p_kce_eel_id, 0), NULLIF(p_kce_eej_id, 0), p_kce_rollcode, p_kce_work_telephone, p_kce_work_mobile, p_kce_work_fax, p_kce_work_email, NULLIF(DATE(p_kce_startdate), '0001-01-01'), NULLIF(DATE(p_kce_enddate), '0001-01-01'), p_kce_notes);
        SET p_kce_id = LAST_INSERT_ID();
    ELSEIF NOT EXISTS (SELECT 1 FROM kce_employee WHERE kce_id = p_kce_id) THEN
        SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50002, MESSAGE_TEXT = 'kce_id names no employment';
    ELSE
        UPDATE kce_employee SET kce_kcc_id = p_kce_kcc_id, kce_kco_id = NULLIF(p_kce_kco_id, 0),
            kce_kco_subsidiary_id = NULLIF(p_kce_kco_subsidiary_id, 0), kce_kxu_id = p_kce_kxu_id,
            kce_eec_id = NULLIF(p_kce_eec_id, 0), kce_eel_id = NULLIF(p_kce_eel_id, 0), kce_eej_id = NULLIF(p_kce_eej_id, 0),
            kce_rollcode = p_kce_rollcode, kce_work_telephone = p_kce_work_telephone, kce_work_mobile = p_kce_work_mobile,
            kce_work_fax = p_kce_work_fax, kce_work_email = p_kce_work_email,
            kce_startdate = NULLIF(DATE(p_kce_startdate), '0001-01-01'), kce_enddate = NULLIF(DATE(p_kce_enddate), '0001-01-01'),
            kce_notes = p_kce_notes
        WHERE kce_id = p_kce_id;
    END IF;
    SELECT v.*, 1 AS res_index, NULL AS err_code FROM kce_employee_view v WHERE v.kce_id = p_kce_id;
END;;

DELIMITER ;
