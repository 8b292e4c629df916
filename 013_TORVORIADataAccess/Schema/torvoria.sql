-- TORVORIA database for PostgreSQL: the tables and torvoria_* functions the jobs call.
-- Both data layers reach these functions: the Npgsql calls of 013 name their arguments p_<name>, and
-- the SQL Server layer's stand-ins (stubs/GotDotNet.ApplicationBlocks.Data, stubs/EnterpriseLibrary.Data)
-- send a parameter @name as p_<name> (lower case), so one function serves both.
-- Column names the code reads in mixed case are quoted as the code spells them.

CREATE EXTENSION IF NOT EXISTS citext;

-- ---------------------------------------------------------------- tables

CREATE TABLE offices (
    officeid        serial PRIMARY KEY,
    name            citext NOT NULL
);

CREATE TABLE locations (
    locationid      serial PRIMARY KEY,
    officeid        integer NOT NULL REFERENCES offices,
    name            citext NOT NULL
);

CREATE TABLE users (
    userid          serial PRIMARY KEY,
    username        citext NOT NULL UNIQUE,
    password        citext NOT NULL,
    salt            citext,
    title           citext NOT NULL DEFAULT '',
    officialtitle   citext NOT NULL DEFAULT '',
    firstname       citext NOT NULL DEFAULT '',
    middlename      citext NOT NULL DEFAULT '',
    lastname        citext NOT NULL DEFAULT '',
    accesscode      integer NOT NULL DEFAULT 0,
    officeid        integer NOT NULL REFERENCES offices,
    locationid      integer NOT NULL REFERENCES locations
);

-- Care providers and transcriptionists are users: their IDs are user IDs.
CREATE TABLE practitioners (
    practitionerid  integer PRIMARY KEY REFERENCES users,
    defaulttranscriberid integer
);

CREATE TABLE transcribers (
    transcriberid   integer PRIMARY KEY REFERENCES users
);

-- Uploaded dictations; the audio is stored as uploaded (encrypted by the uploader).
CREATE TABLE dictations (
    dictationid     bigserial PRIMARY KEY,
    transcriberid   integer,
    practitionerid  integer,
    locationid      integer,
    priority        citext,
    dictation       bytea,
    dictationmimetype citext,
    dictationfilesize numeric,
    dictationfilename citext,
    dictationuploadby integer,
    dictationlength numeric,
    dictateddate    timestamp,
    dictationphoneminutes numeric,
    uploaddate      timestamp NOT NULL DEFAULT now()
);

-- ---------------------------------------------------------------- login

-- Password hash and salt of a user; no row for an unknown user.
CREATE FUNCTION torvoria_validateuser(p_username citext)
RETURNS TABLE (password citext, salt citext)
LANGUAGE sql STABLE AS $$
    SELECT u.password, u.salt FROM users u WHERE u.username = p_username;
$$;

-- The current user's details (UserSecurity.CurrentUser, dsAuthentication.torvoria_currentUser).
CREATE FUNCTION torvoria_validateusergetdata(p_username citext)
RETURNS TABLE ("userID" integer, username citext, title citext, "officialTitle" citext,
               "firstName" citext, "lastName" citext, "accessCode" integer, "locationID" integer,
               "officeID" integer, "middleName" citext, "officeName" citext)
LANGUAGE sql STABLE AS $$
    SELECT u.userid, u.username, u.title, u.officialtitle, u.firstname, u.lastname, u.accesscode,
           u.locationid, u.officeid, u.middlename, o.name
    FROM users u JOIN offices o ON o.officeid = u.officeid
    WHERE u.username = p_username;
$$;

-- ---------------------------------------------------------------- dictation upload

-- Adds an uploaded dictation and returns its ID.
CREATE FUNCTION torvoria_adddictation(p_transcriberid integer, p_practitionerid integer, p_locationid integer,
                                      p_priority citext, p_audiofile bytea, p_audiomimetype citext,
                                      p_audiofilesize numeric, p_audiofilename citext, p_dictationuploadby integer,
                                      p_dictationlength numeric, p_dictateddate timestamp,
                                      p_dictationphoneminutes numeric)
RETURNS bigint
LANGUAGE sql AS $$
    INSERT INTO dictations (transcriberid, practitionerid, locationid, priority, dictation, dictationmimetype,
                            dictationfilesize, dictationfilename, dictationuploadby, dictationlength,
                            dictateddate, dictationphoneminutes)
    VALUES (p_transcriberid, p_practitionerid, p_locationid, p_priority, p_audiofile, p_audiomimetype,
            p_audiofilesize, p_audiofilename, p_dictationuploadby, p_dictationlength,
            p_dictateddate, p_dictationphoneminutes)
    RETURNING dictationid;
$$;

-- The audio of a dictation (column 0, only when p_getaudio), its mime type, size and file name.
CREATE FUNCTION torvoria_getdictationfile(p_dictationid bigint, p_getaudio boolean)
RETURNS TABLE (dictation bytea, "dictationMimeType" citext, "dictationFileSize" numeric, "dictationFileName" citext)
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN p_getaudio THEN d.dictation END, d.dictationmimetype, d.dictationfilesize, d.dictationfilename
    FROM dictations d WHERE d.dictationid = p_dictationid;
$$;

-- ---------------------------------------------------------------- templates and short text

-- Report templates (Word files) of a practitioner.
CREATE TABLE documenttemplates (
    documenttemplateid serial PRIMARY KEY,
    practitionerid  integer NOT NULL REFERENCES practitioners,
    templatename    citext NOT NULL,
    description     citext,
    templatefile    bytea NOT NULL
);

-- A transcriptionist's abbreviations and their expansions.
CREATE TABLE shorttext (
    shorttextid     bigserial PRIMARY KEY,
    officeid        integer,
    practitionerid  integer,
    transcriberid   integer,
    visibility      citext,
    serverexpansionstep citext,
    typedtext       citext NOT NULL,
    expandedtext    citext NOT NULL DEFAULT ''
);

-- The templates of the practitioners a transcriptionist types for (as default transcriptionist or
-- by a dictation), with the Base64 MD5 of each file (BasicEntities.Template2).
CREATE FUNCTION torvoria_gettemplatesformt(p_mtid integer)
RETURNS TABLE ("TemplateID" integer, "TemplateName" citext, "Description" citext, "TemplateHash" text)
LANGUAGE sql STABLE AS $$
    SELECT t.documenttemplateid, t.templatename, t.description, encode(decode(md5(t.templatefile), 'hex'), 'base64')
    FROM documenttemplates t JOIN practitioners p ON p.practitionerid = t.practitionerid
    WHERE p.defaulttranscriberid = p_mtid
       OR EXISTS (SELECT 1 FROM dictations d WHERE d.practitionerid = t.practitionerid AND d.transcriberid = p_mtid)
    ORDER BY t.templatename;
$$;

-- The file of a template.
CREATE FUNCTION torvoria_retrievetemplatefile(p_documenttemplateid integer)
RETURNS TABLE ("templateFile" bytea, "templateName" citext, "templateHash" text)
LANGUAGE sql STABLE AS $$
    SELECT t.templatefile, t.templatename, encode(decode(md5(t.templatefile), 'hex'), 'base64')
    FROM documenttemplates t WHERE t.documenttemplateid = p_documenttemplateid;
$$;

-- A transcriptionist's short text (UserSettings.ShortText).
CREATE FUNCTION torvoria_getshorttext(p_transcriberid integer)
RETURNS TABLE ("ShortTextID" integer, "TypedText" citext, "ExpandedText" citext)
LANGUAGE sql STABLE AS $$
    SELECT s.shorttextid::integer, s.typedtext, s.expandedtext FROM shorttext s
    WHERE s.transcriberid = p_transcriberid ORDER BY s.typedtext;
$$;

-- Adds a short text entry (p_shorttextid 0) or changes one.
CREATE FUNCTION torvoria_updateshorttext(p_shorttextid bigint, p_officeid integer, p_practitionerid integer,
                                         p_transcriberid integer, p_visibility citext, p_serverexpansionstep citext,
                                         p_typedtext citext, p_expandedtext citext)
RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
    IF p_shorttextid = 0 THEN
        INSERT INTO shorttext (officeid, practitionerid, transcriberid, visibility, serverexpansionstep, typedtext, expandedtext)
        VALUES (p_officeid, p_practitionerid, p_transcriberid, p_visibility, p_serverexpansionstep, p_typedtext, p_expandedtext);
    ELSE
        UPDATE shorttext SET officeid = p_officeid, practitionerid = p_practitionerid, transcriberid = p_transcriberid,
               visibility = p_visibility, serverexpansionstep = p_serverexpansionstep, typedtext = p_typedtext,
               expandedtext = p_expandedtext
        WHERE shorttextid = p_shorttextid;
    END IF;
END;
$$;

CREATE FUNCTION torvoria_deleteshorttext(p_shorttextid bigint)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM shorttext WHERE shorttextid = p_shorttextid;
$$;

-- ---------------------------------------------------------------- [011] business objects

-- A user's contact details and line rate (Entities.Person through ReadData.GetPerson).
ALTER TABLE users ADD COLUMN IF NOT EXISTS address1 citext, ADD COLUMN IF NOT EXISTS address2 citext,
    ADD COLUMN IF NOT EXISTS city citext, ADD COLUMN IF NOT EXISTS state citext, ADD COLUMN IF NOT EXISTS zip citext,
    ADD COLUMN IF NOT EXISTS workphone citext, ADD COLUMN IF NOT EXISTS fax citext, ADD COLUMN IF NOT EXISTS mobile citext,
    ADD COLUMN IF NOT EXISTS homephone citext, ADD COLUMN IF NOT EXISTS email citext, ADD COLUMN IF NOT EXISTS smsemail citext,
    ADD COLUMN IF NOT EXISTS timezone integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS rateperline numeric NOT NULL DEFAULT 0;

-- What a dictation carries beyond its upload (Entities.Dictation, DictationProperties).
ALTER TABLE dictations ADD COLUMN IF NOT EXISTS dictationstatus citext, ADD COLUMN IF NOT EXISTS mrn citext,
    ADD COLUMN IF NOT EXISTS esigned boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS templateid integer,
    ADD COLUMN IF NOT EXISTS dov timestamp, ADD COLUMN IF NOT EXISTS interfacejobnumber citext,
    ADD COLUMN IF NOT EXISTS attendingprovider integer, ADD COLUMN IF NOT EXISTS cosigner integer,
    ADD COLUMN IF NOT EXISTS paytranscriberid integer, ADD COLUMN IF NOT EXISTS patientvisitid bigint;

-- One person row of a user (DataReadAccess.torvoria_getPerson, @userID). Dropped first so that it
-- replaces a shorter torvoria_getperson with the same leading columns.
DROP FUNCTION IF EXISTS torvoria_getperson(integer);
CREATE FUNCTION torvoria_getperson(p_userid integer)
RETURNS TABLE ("userID" integer, username citext, title citext, "officialTitle" citext, "firstName" citext,
               "middleName" citext, "lastName" citext, "personID" integer, address1 citext, address2 citext,
               city citext, state citext, zip citext, "workPhone" citext, fax citext, mobile citext,
               "homePhone" citext, email citext, "smsEmail" citext, "timeZone" integer, "ratePerLine" numeric)
LANGUAGE sql STABLE AS $$
    SELECT u.userid, u.username, u.title, u.officialtitle, u.firstname, u.middlename, u.lastname, u.userid,
           u.address1, u.address2, u.city, u.state, u.zip, u.workphone, u.fax, u.mobile, u.homephone,
           u.email, u.smsemail, u.timezone, u.rateperline
    FROM users u WHERE u.userid = p_userid;
$$;

-- The properties of one dictation (ClientReadAccess.GetDictationProperties, p_dictationid); patient and
-- visit columns stay empty until patients are stored. A dictation still with its transcriptionist (no
-- status yet, or on hold: the inbox's rows) is reported in process ("I"), the status TranscriptionUpload
-- reads before it uploads a finished document.
CREATE OR REPLACE FUNCTION torvoria_getdictationproperties(p_dictationid bigint)
RETURNS TABLE ("dictationID" bigint, "practitionerID" integer, "transcriberID" integer, "officeID" integer,
               "dictationFileName" citext, "dictationStatus" citext, mrn citext, "eSigned" boolean,
               "dateDictated" timestamp, "dateUploaded" timestamp, "locationID" integer, "locationName" citext,
               "templateID" integer, dov timestamp, "interfaceJobNumber" citext, "interfacePractitionerID" citext,
               "attendingProvider" integer, "attendingDoctor" integer, "coSigner" integer,
               "payTranscriberID" integer, "patientVisitID" bigint, "providerOfficeName" citext,
               "isVRTrainingJob" boolean, "jobIDPhone" citext, "patientFirstName" citext,
               "patientMiddleName" citext, "patientLastName" citext, "patientSex" citext, dob timestamp,
               "encounterID" citext, "admitDate" timestamp, "dischargeDate" timestamp, "departmentName" citext,
               "departmentID" citext, "pointOfCare" citext, "roomNumber" citext, "bedNumber" citext,
               "facilityID" citext)
LANGUAGE sql STABLE AS $$
    SELECT d.dictationid, d.practitionerid, d.transcriberid, l.officeid, d.dictationfilename,
           CASE WHEN d.dictationstatus IS NULL OR d.dictationstatus = 'Hold' THEN 'I' ELSE d.dictationstatus END,
           d.mrn, d.esigned, d.dictateddate, d.uploaddate, d.locationid, l.name, d.templateid, d.dov,
           d.interfacejobnumber, NULL::citext, d.attendingprovider, d.attendingprovider, d.cosigner,
           d.paytranscriberid, d.patientvisitid, po.name, false, NULL::citext, NULL::citext, NULL::citext,
           NULL::citext, NULL::citext, NULL::timestamp, NULL::citext, NULL::timestamp, NULL::timestamp,
           NULL::citext, NULL::citext, NULL::citext, NULL::citext, NULL::citext, NULL::citext
    FROM dictations d
    LEFT JOIN locations l ON l.locationid = d.locationid
    LEFT JOIN users pu ON pu.userid = d.practitionerid
    LEFT JOIN offices po ON po.officeid = pu.officeid
    WHERE d.dictationid = p_dictationid;
$$;

-- ---------------------------------------------------------------- [server] the recorder uploader's reads and logs
-- (018's jobs through TORVORIAServices.asmx; the stand-in server runs them through ReadData/WriteData)

ALTER TABLE offices ADD COLUMN announcement citext NOT NULL DEFAULT '';

CREATE TABLE exceptionlog (
    exceptionlogid  serial PRIMARY KEY,
    userid          integer,
    callingfunction citext,
    message         citext,
    logdate         timestamp NOT NULL DEFAULT now()
);

-- The care providers of the user's office (of office p_oid when given).
CREATE FUNCTION torvoria_getpractitioners(p_uid integer, p_oid integer DEFAULT NULL)
RETURNS TABLE ("practitionerID" integer, "practitionerFullName" text)
LANGUAGE sql STABLE AS $$
    SELECT p.practitionerid, trim(u.firstname || ' ' || u.lastname)
    FROM practitioners p JOIN users u ON u.userid = p.practitionerid
    WHERE u.officeid = coalesce(p_oid, (SELECT officeid FROM users WHERE userid = p_uid))
    ORDER BY u.lastname, u.firstname;
$$;

-- The transcriptionists of the user's office.
CREATE FUNCTION torvoria_gettranscribers(p_uid integer)
RETURNS TABLE ("managerID" integer, "managerFullName" text)
LANGUAGE sql STABLE AS $$
    SELECT t.transcriberid, trim(u.firstname || ' ' || u.lastname)
    FROM transcribers t JOIN users u ON u.userid = t.transcriberid
    WHERE u.officeid = (SELECT officeid FROM users WHERE userid = p_uid)
    ORDER BY u.lastname, u.firstname;
$$;

-- A care provider's default transcriptionist; 0 when none is set.
CREATE FUNCTION torvoria_getdefaulttranscriber(p_practitionerid integer)
RETURNS integer
LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT defaulttranscriberid FROM practitioners WHERE practitionerid = p_practitionerid), 0);
$$;

-- A user's name and username (the recorder uploader names a recorder's files after the username).
CREATE FUNCTION torvoria_getname(p_uid integer)
RETURNS TABLE (title citext, "firstName" citext, "middleName" citext, "lastName" citext, username citext)
LANGUAGE sql STABLE AS $$
    SELECT u.title, u.firstname, u.middlename, u.lastname, u.username FROM users u WHERE u.userid = p_uid;
$$;

CREATE FUNCTION torvoria_getannouncement(p_officeid integer)
RETURNS TABLE (announcement citext)
LANGUAGE sql STABLE AS $$
    SELECT o.announcement FROM offices o WHERE o.officeid = p_officeid;
$$;

-- Dictations routed to a transcriptionist, newest first; the filters are optional.
CREATE FUNCTION torvoria_gettranscriberinbox(p_transcriberid integer, p_cp_firstname citext, p_cp_lastname citext,
                                             p_uploadedfrom timestamp, p_uploadedto timestamp, p_routing integer,
                                             p_filename citext)
RETURNS TABLE ("dictationID" bigint, "dictationFileName" citext, "practitionerID" integer, "dictationLength" numeric)
LANGUAGE sql STABLE AS $$
    SELECT d.dictationid, d.dictationfilename, d.practitionerid, d.dictationlength
    FROM dictations d JOIN users u ON u.userid = d.practitionerid
    WHERE d.transcriberid = p_transcriberid
      AND (coalesce(p_cp_firstname, '') = '' OR u.firstname = p_cp_firstname)
      AND (coalesce(p_cp_lastname, '') = '' OR u.lastname = p_cp_lastname)
      AND d.uploaddate BETWEEN coalesce(p_uploadedfrom, '-infinity') AND coalesce(p_uploadedto, 'infinity')
      AND (coalesce(p_filename, '') = '' OR d.dictationfilename LIKE p_filename || '%')
    ORDER BY d.uploaddate DESC;
$$;

-- An exception a client reports (WriteData.LogException) ...
CREATE FUNCTION torvoria_addexceptionlog(p_exceptionmessage citext, p_callingfunction citext, p_userid integer)
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO exceptionlog (userid, callingfunction, message) VALUES (p_userid, p_callingfunction, p_exceptionmessage);
$$;

-- ... and a trace entry (WriteData.Trace, through ClientWriteAccess.AddTraceLog), in the same log.
CREATE FUNCTION torvoria_addexceptionlog(p_userid integer, p_summary citext, p_details citext)
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO exceptionlog (userid, callingfunction, message) VALUES (p_userid, p_summary, p_details);
$$;

-- ---------------------------------------------------------------- [012] business rules

-- A user's extended permission sets (GetAuthExtended: AuthenticationExtended's portal bits in acl1, the
-- desktop client's options of Authentication and AuthenticationExtended in acl2) and speciality.
ALTER TABLE users ADD COLUMN IF NOT EXISTS acl1 bigint NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS acl2 bigint NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS speciality citext;

CREATE OR REPLACE FUNCTION torvoria_getauthex(p_userid integer)
RETURNS TABLE (acl1 bigint, acl2 bigint, speciality citext)
LANGUAGE sql STABLE AS $$
    SELECT u.acl1, u.acl2, u.speciality FROM users u WHERE u.userid = p_userid;
$$;

-- An office (Entities.Office through ClientReadData.GetOffice): by ID, or by ID and interface ID.
ALTER TABLE offices ADD COLUMN IF NOT EXISTS fax citext, ADD COLUMN IF NOT EXISTS interfaceid citext,
    ADD COLUMN IF NOT EXISTS enableadvancedpooling boolean NOT NULL DEFAULT false;

CREATE OR REPLACE FUNCTION torvoria_getoffice(p_officeid integer)
RETURNS TABLE ("officeID" integer, name citext, fax citext, "officeUID" citext, "enableAdvancedPooling" boolean)
LANGUAGE sql STABLE AS $$
    SELECT o.officeid, o.name, o.fax, o.interfaceid, o.enableadvancedpooling FROM offices o WHERE o.officeid = p_officeid;
$$;

CREATE OR REPLACE FUNCTION torvoria_getoffice(p_officeid integer, p_interfaceid citext)
RETURNS TABLE ("officeID" integer, name citext, fax citext, "officeUID" citext, "enableAdvancedPooling" boolean)
LANGUAGE sql STABLE AS $$
    SELECT o.officeid, o.name, o.fax, o.interfaceid, o.enableadvancedpooling FROM offices o
    WHERE (p_officeid IS NULL OR o.officeid = p_officeid) AND (p_interfaceid IS NULL OR o.interfaceid = p_interfaceid);
$$;

-- ---------------------------------------------------------------- [server] the transcription client's reads
-- (016's jobs through ClientDataReadWrapper.asmx; the stand-in server runs them through ClientReadData)

-- A user's login name.
CREATE FUNCTION torvoria_getusernameold(p_userid integer)
RETURNS citext
LANGUAGE sql STABLE AS $$
    SELECT u.username FROM users u WHERE u.userid = p_userid;
$$;

-- Settings that hold for the whole system, one typed value each (GlobalSettings).
CREATE TABLE globalsettings (
    settingname     citext PRIMARY KEY,
    intvalue        integer,
    boolvalue       boolean,
    bigintvalue     bigint,
    varcharvalue    citext,
    floatvalue      real,
    datetimevalue   timestamp
);

CREATE FUNCTION torvoria_getglobalsetting(p_settingname citext)
RETURNS TABLE ("IntValue" integer, "BoolValue" boolean, "BigIntValue" bigint, "VarcharValue" citext,
               "FloatValue" real, "DateTimeValue" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT g.intvalue, g.boolvalue, g.bigintvalue, g.varcharvalue, g.floatvalue, g.datetimevalue
    FROM globalsettings g WHERE g.settingname = p_settingname;
$$;

-- ---------------------------------------------------------------- [server] the transcription client's writes
-- (016's jobs through ClientDataWriteWrapper.asmx; the stand-in server runs them through ClientWriteData)

ALTER TABLE users ADD COLUMN IF NOT EXISTS lastactive timestamp, ADD COLUMN IF NOT EXISTS appversion citext,
                  ADD COLUMN IF NOT EXISTS inpool boolean NOT NULL DEFAULT false;
ALTER TABLE dictations ADD COLUMN IF NOT EXISTS dictationstatus citext, ADD COLUMN IF NOT EXISTS holdflag citext,
                       ADD COLUMN IF NOT EXISTS holdbyuser integer, ADD COLUMN IF NOT EXISTS rejectionreason citext,
                       ADD COLUMN IF NOT EXISTS rejectedby integer, ADD COLUMN IF NOT EXISTS rejectedtranscription bytea;

-- A transcriptionist is active (the toolbar's keep-alive).
CREATE FUNCTION torvoria_resetlastactive(p_userid integer)
RETURNS void
LANGUAGE sql AS $$
    UPDATE users SET lastactive = now() WHERE userid = p_userid;
$$;

-- The client version a user logged in with.
CREATE FUNCTION torvoria_appversion(p_userid integer, p_appversion citext)
RETURNS void
LANGUAGE sql AS $$
    UPDATE users SET appversion = p_appversion WHERE userid = p_userid;
$$;

-- A transcriptionist leaves the dictation pools (logout).
CREATE FUNCTION torvoria_pool_logoutmt(p_userid integer)
RETURNS void
LANGUAGE sql AS $$
    UPDATE users SET inpool = false WHERE userid = p_userid;
$$;

-- Puts a dictation on hold with a coloured flag (the hold button's flag letter).
CREATE FUNCTION torvoria_holddictation(p_dictationid bigint, p_flag citext, p_holdbyuser integer DEFAULT NULL)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET dictationstatus = 'Hold', holdflag = p_flag, holdbyuser = p_holdbyuser
    WHERE dictationid = p_dictationid;
$$;

-- Rejects a dictation with its reason, keeping the (encrypted) transcription typed so far.
CREATE FUNCTION torvoria_rejectdictation(p_dictationid bigint, p_transcription bytea, p_transcriptiontime numeric,
                                         p_transcriptionuploadby integer, p_transcriptionfilesize numeric,
                                         p_rejectionreason citext)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET dictationstatus = 'Rejected', rejectionreason = p_rejectionreason,
                          rejectedby = p_transcriptionuploadby, rejectedtranscription = p_transcription
    WHERE dictationid = p_dictationid;
$$;

-- A transcription (the typed document) uploaded for a dictation.
CREATE TABLE transcriptions (
    transcriptionid bigserial PRIMARY KEY,
    dictationid     bigint NOT NULL,
    transcription   bytea,
    mimetype        citext,
    filename        citext,
    reporttype      citext,
    comments        citext,
    clinicnote      citext,
    icd9            citext,
    transcriberid   integer,
    uploaddate      timestamp NOT NULL DEFAULT now()
);

ALTER TABLE dictations ADD COLUMN IF NOT EXISTS routetoid integer;

-- Adds the transcription of a dictation and returns its ID. On submit the dictation goes to QA (status
-- Q, routed to p_qarouteto) unless there is no QA reviewer or the transcriptionist may submit straight
-- to the care provider (status N); the patient, DOV, flag and job number given are kept on the dictation.
CREATE FUNCTION torvoria_addtranscription4(p_dictationid bigint, p_dov timestamp, p_mrn citext, p_reporttype citext,
                                           p_data bytea, p_mimetype citext, p_filename citext, p_comments citext,
                                           p_transcriberid integer, p_dosubmit boolean, p_qarouteto integer,
                                           p_firstname citext, p_lastname citext, p_clinicnote citext, p_flag citext,
                                           p_icd9 citext, p_interfacejobnumber citext, p_cansubmitdirect boolean,
                                           p_miniclient boolean)
RETURNS bigint
LANGUAGE sql AS $$
    UPDATE dictations SET
        mrn = coalesce(p_mrn, mrn), dov = coalesce(p_dov, dov), holdflag = p_flag,
        interfacejobnumber = coalesce(p_interfacejobnumber, interfacejobnumber),
        dictationstatus = CASE WHEN NOT p_dosubmit THEN dictationstatus
                               WHEN p_cansubmitdirect OR coalesce(p_qarouteto, 0) = 0 THEN 'N' ELSE 'Q' END,
        routetoid = CASE WHEN p_dosubmit AND NOT p_cansubmitdirect AND coalesce(p_qarouteto, 0) <> 0
                         THEN p_qarouteto ELSE routetoid END
    WHERE dictationid = p_dictationid;
    INSERT INTO transcriptions (dictationid, transcription, mimetype, filename, reporttype, comments, clinicnote, icd9,
                                transcriberid)
    VALUES (p_dictationid, p_data, p_mimetype, p_filename, p_reporttype, p_comments, p_clinicnote, p_icd9, p_transcriberid)
    RETURNING transcriptionid;
$$;

-- Who did what to a dictation, and when.
CREATE TABLE dictationaudit (
    dictationauditid bigserial PRIMARY KEY,
    dictationid     bigint NOT NULL,
    userid          integer,
    accesstype      citext,
    accessdetails   citext,
    accessdate      timestamp NOT NULL DEFAULT now()
);

CREATE FUNCTION torvoria_adddictationaudit(p_dictationid bigint, p_userid integer, p_accesstype citext, p_accessdetails citext)
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO dictationaudit (dictationid, userid, accesstype, accessdetails)
    VALUES (p_dictationid, p_userid, p_accesstype, p_accessdetails);
$$;

-- Dictations waiting for a QA reviewer's check (status Q, routed to the reviewer); the filters are optional.
CREATE FUNCTION torvoria_gettranscriberqa(p_transcriberid integer, p_mrn citext, p_firstname citext, p_lastname citext,
                                          p_filename citext)
RETURNS TABLE ("DictationID" bigint, "Priority" citext, "DictationFileName" citext, "DictationUploadTime" timestamp,
               "PractitionerID" integer, "DictationLength" numeric, "MRN" citext)
LANGUAGE sql STABLE AS $$
    SELECT d.dictationid, d.priority, d.dictationfilename, d.uploaddate, d.practitionerid, d.dictationlength, d.mrn
    FROM dictations d
    WHERE d.dictationstatus = 'Q' AND d.routetoid = p_transcriberid
      AND (coalesce(p_mrn, '') = '' OR d.mrn = p_mrn)
      AND (coalesce(p_filename, '') = '' OR d.dictationfilename LIKE p_filename || '%')
    ORDER BY d.uploaddate;
$$;

-- A transcriptionist's rejected dictations; the filters are optional.
CREATE FUNCTION torvoria_gettranscriberrejected(p_transcriberid integer, p_mrn citext, p_firstname citext, p_lastname citext,
                                                p_filename citext)
RETURNS TABLE ("DictationID" bigint, "Priority" citext, "DictationFileName" citext, "DictationUploadTime" timestamp,
               "PractitionerID" integer, "DictationLength" numeric, "MRN" citext, "RejectionReason" citext)
LANGUAGE sql STABLE AS $$
    SELECT d.dictationid, d.priority, d.dictationfilename, d.uploaddate, d.practitionerid, d.dictationlength, d.mrn,
           d.rejectionreason
    FROM dictations d
    WHERE d.dictationstatus = 'Rejected' AND d.transcriberid = p_transcriberid
      AND (coalesce(p_mrn, '') = '' OR d.mrn = p_mrn)
      AND (coalesce(p_filename, '') = '' OR d.dictationfilename LIKE p_filename || '%')
    ORDER BY d.uploaddate;
$$;

ALTER TABLE users ADD COLUMN IF NOT EXISTS lastpoll timestamp;

-- A transcriptionist's client asked for work (the pool poll).
CREATE FUNCTION torvoria_resetlastpoll(p_userid integer)
RETURNS void
LANGUAGE sql AS $$
    UPDATE users SET lastpoll = now() WHERE userid = p_userid;
$$;

-- Routes a dictation to another transcriptionist (cut job, reassign).
CREATE FUNCTION torvoria_changedictationrouting(p_dictationid bigint, p_transcriberid integer,
                                                p_currentuserid integer DEFAULT NULL, p_manuallyrouted boolean DEFAULT false)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET transcriberid = p_transcriberid WHERE dictationid = p_dictationid;
$$;

-- Copies a dictation p_numcopies times (file name with _1, _2, ... before the extension) and returns
-- each copy's ID and file name.
CREATE FUNCTION torvoria_copydictation(p_dictationid bigint, p_dictationuploadby integer, p_numcopies integer)
RETURNS TABLE ("dictationID" bigint, "dictationFileName" text)
LANGUAGE sql AS $$
    INSERT INTO dictations (transcriberid, practitionerid, locationid, priority, dictation, dictationmimetype,
                            dictationfilesize, dictationfilename, dictationuploadby, dictationlength, dictateddate,
                            dictationphoneminutes)
    SELECT d.transcriberid, d.practitionerid, d.locationid, d.priority, d.dictation, d.dictationmimetype,
           d.dictationfilesize, regexp_replace(d.dictationfilename::text, '(\.[^.]*)?$', '_' || n || '\1'),
           p_dictationuploadby, d.dictationlength, d.dictateddate, d.dictationphoneminutes
    FROM dictations d, generate_series(1, p_numcopies) n
    WHERE d.dictationid = p_dictationid
    RETURNING dictationid, dictationfilename::text;
$$;

-- ---------------------------------------------------------------- e-signature (ServerManagers.ESignManager)

-- A server's settings (ServerSettings.GetSetting): ESignThreadCount, WordDocFolder, ...
CREATE TABLE serverconfig (
    servername      citext NOT NULL,
    configkey       citext NOT NULL,
    configvalue     citext,
    PRIMARY KEY (servername, configkey)
);

CREATE FUNCTION torvoria_sc_getconfigforserver(p_servername citext)
RETURNS TABLE ("ConfigKey" citext, "ConfigValue" citext)
LANGUAGE sql STABLE AS $$
    SELECT c.configkey, c.configvalue FROM serverconfig c WHERE c.servername = p_servername;
$$;

-- A care provider's signature on a dictation waits (esigned, not applied) until an e-sign server
-- has written it into the dictation's document, at the bookmark of its signing step.
ALTER TABLE dictations ADD COLUMN IF NOT EXISTS esigneddate timestamp, ADD COLUMN IF NOT EXISTS esignedby integer,
    ADD COLUMN IF NOT EXISTS esignstep integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS esignserver citext,
    ADD COLUMN IF NOT EXISTS esignapplied boolean NOT NULL DEFAULT false;

-- Takes the oldest signature that no server has taken yet for p_servername, with the signer's name.
CREATE FUNCTION torvoria_esign_getesigndata(p_servername citext)
RETURNS TABLE ("dictationID" bigint, "practitionerID" integer, "firstName" citext, "middleName" citext,
               "lastName" citext, "officialTitle" citext, title citext, "timeZone" integer,
               "workflowStepNumber" integer, "esignedDate" timestamp)
LANGUAGE sql AS $$
    WITH job AS (
        UPDATE dictations SET esignserver = p_servername
        WHERE dictationid = (SELECT d.dictationid FROM dictations d
                             WHERE d.esigned AND NOT d.esignapplied AND d.esignserver IS NULL
                             ORDER BY d.esigneddate LIMIT 1 FOR UPDATE SKIP LOCKED)
        RETURNING dictationid, coalesce(esignedby, practitionerid) AS signer, esignstep, esigneddate)
    SELECT job.dictationid, u.userid, u.firstname, u.middlename, u.lastname, u.officialtitle, u.title, u.timezone,
           job.esignstep, job.esigneddate
    FROM job JOIN users u ON u.userid = job.signer;
$$;

CREATE FUNCTION torvoria_esign_markasapplied(p_dictationid bigint, p_userid integer)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET esignapplied = true
    WHERE dictationid = p_dictationid AND coalesce(esignedby, practitionerid) = p_userid;
$$;

-- Without p_getaudio, a dictation's file is its latest transcription (the typed document).
CREATE OR REPLACE FUNCTION torvoria_getdictationfile(p_dictationid bigint, p_getaudio boolean)
RETURNS TABLE (dictation bytea, "dictationMimeType" citext, "dictationFileSize" numeric, "dictationFileName" citext)
LANGUAGE sql STABLE AS $$
    SELECT d.dictation, d.dictationmimetype, d.dictationfilesize, d.dictationfilename
    FROM dictations d WHERE p_getaudio AND d.dictationid = p_dictationid
    UNION ALL
    (SELECT t.transcription, t.mimetype, length(t.transcription)::numeric, t.filename
     FROM transcriptions t WHERE NOT p_getaudio AND t.dictationid = p_dictationid
     ORDER BY t.transcriptionid DESC LIMIT 1);
$$;

-- A user's settings by type (DesktopClientSettings: SELNERIO_CLIENT_SETTINGS, the settings XML).
CREATE TABLE IF NOT EXISTS usersettings (
    userid          integer NOT NULL REFERENCES users,
    settingtype     citext NOT NULL,
    settingvalue    citext,
    PRIMARY KEY (userid, settingtype)
);

CREATE OR REPLACE FUNCTION torvoria_getusersettings(p_userid integer, p_settingtype citext)
RETURNS citext
LANGUAGE sql STABLE AS $$
    SELECT settingvalue FROM usersettings WHERE userid = p_userid AND settingtype = p_settingtype;
$$;

CREATE OR REPLACE FUNCTION torvoria_setusersettings(p_userid integer, p_settingtype citext, p_settingvalue citext)
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO usersettings (userid, settingtype, settingvalue) VALUES (p_userid, p_settingtype, p_settingvalue)
    ON CONFLICT (userid, settingtype) DO UPDATE SET settingvalue = excluded.settingvalue;
$$;

-- An office's city (Entities.Office.City, which the VR editor puts in the document's author data).
ALTER TABLE offices ADD COLUMN IF NOT EXISTS city citext NOT NULL DEFAULT '';

DROP FUNCTION IF EXISTS torvoria_getoffice(integer);
CREATE FUNCTION torvoria_getoffice(p_officeid integer)
RETURNS TABLE ("officeID" integer, name citext, fax citext, "officeUID" citext, "enableAdvancedPooling" boolean, city citext)
LANGUAGE sql STABLE AS $$
    SELECT o.officeid, o.name, o.fax, o.interfaceid, o.enableadvancedpooling, o.city FROM offices o WHERE o.officeid = p_officeid;
$$;

DROP FUNCTION IF EXISTS torvoria_getoffice(integer, citext);
CREATE FUNCTION torvoria_getoffice(p_officeid integer, p_interfaceid citext)
RETURNS TABLE ("officeID" integer, name citext, fax citext, "officeUID" citext, "enableAdvancedPooling" boolean, city citext)
LANGUAGE sql STABLE AS $$
    SELECT o.officeid, o.name, o.fax, o.interfaceid, o.enableadvancedpooling, o.city FROM offices o
    WHERE (p_officeid IS NULL OR o.officeid = p_officeid) AND (p_interfaceid IS NULL OR o.interfaceid = p_interfaceid);
$$;

-- ---------------------------------------------------------------- [server] the document properties screen
-- (016's DocumentProperties through ClientDataReadWrapper/ClientDataWriteWrapper.asmx)

ALTER TABLE dictations ADD COLUMN IF NOT EXISTS clinicnote citext, ADD COLUMN IF NOT EXISTS viewed boolean NOT NULL DEFAULT false,
                       ADD COLUMN IF NOT EXISTS touchseconds numeric NOT NULL DEFAULT 0;

CREATE FUNCTION torvoria_changedov(p_dictationid bigint, p_dov timestamp)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET dov = p_dov WHERE dictationid = p_dictationid;
$$;

CREATE FUNCTION torvoria_changeclinicnote(p_dictationid bigint, p_clinicnote citext)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET clinicnote = p_clinicnote WHERE dictationid = p_dictationid;
$$;

CREATE FUNCTION torvoria_changedictationflag(p_dictationid bigint, p_flag citext)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET holdflag = p_flag WHERE dictationid = p_dictationid;
$$;

CREATE FUNCTION torvoria_changedictationlocation(p_dictationid bigint, p_locationid integer)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET locationid = p_locationid WHERE dictationid = p_dictationid;
$$;

-- The patient of a dictation is known by MRN.
CREATE FUNCTION torvoria_attachpatienttodictation(p_dictationid bigint, p_mrn citext)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET mrn = p_mrn WHERE dictationid = p_dictationid;
$$;

-- Time a transcriptionist spent on a dictation (the job timer), in seconds.
CREATE FUNCTION torvoria_updatedictationtouchtimer(p_dictationid bigint, p_userid integer, p_addduration numeric)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET touchseconds = touchseconds + p_addduration WHERE dictationid = p_dictationid;
$$;

CREATE FUNCTION torvoria_marktranscriptionviewed(p_dictationid bigint)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET viewed = true WHERE dictationid = p_dictationid;
$$;

-- The location of the patient's (same MRN, same care provider) latest earlier dictation; 0 when none.
CREATE FUNCTION torvoria_getpriorlocationfordictation(p_dictationid bigint, p_mrn citext)
RETURNS integer
LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT p.locationid FROM dictations d JOIN dictations p ON p.practitionerid = d.practitionerid
                     WHERE d.dictationid = p_dictationid AND p.mrn = p_mrn AND p.dictationid <> d.dictationid
                       AND p.locationid IS NOT NULL
                     ORDER BY p.uploaddate DESC LIMIT 1), 0);
$$;

-- The locations of the office of a dictation's care provider.
CREATE FUNCTION torvoria_getlocationsfordictation(p_dictationid bigint)
RETURNS TABLE ("LocationID" integer, "LocationName" citext)
LANGUAGE sql STABLE AS $$
    SELECT l.locationid, l.name FROM dictations d JOIN users u ON u.userid = d.practitionerid
    JOIN locations l ON l.officeid = u.officeid
    WHERE d.dictationid = p_dictationid ORDER BY l.name;
$$;

-- The QA reviewers an office's transcriptionists can route to: its transcriptionists (ClientReadData makes
-- the display names).
CREATE FUNCTION torvoria_getqaroutinglist(p_officeid integer)
RETURNS TABLE ("userID" integer, acl integer, title citext, "firstName" citext, "middleName" citext, "lastName" citext)
LANGUAGE sql STABLE AS $$
    SELECT u.userid, u.accesscode, u.title, u.firstname, u.middlename, u.lastname
    FROM transcribers t JOIN users u ON u.userid = t.transcriberid
    WHERE u.officeid = p_officeid ORDER BY u.lastname, u.firstname;
$$;

-- The templates of a dictation's care provider, with the Base64 MD5 of each file (the local copy's name).
CREATE FUNCTION torvoria_gettemplatesforcp(p_dictationid bigint)
RETURNS TABLE ("TemplateID" integer, "TemplateName" citext, "Description" citext, "TemplateHash" text)
LANGUAGE sql STABLE AS $$
    SELECT t.documenttemplateid, t.templatename, t.description, encode(decode(md5(t.templatefile), 'hex'), 'base64')
    FROM dictations d JOIN documenttemplates t ON t.practitionerid = d.practitionerid
    WHERE d.dictationid = p_dictationid ORDER BY t.templatename;
$$;

-- ---------------------------------------------------------------- [server] the transcription jobs (016)

-- The transcriptionist's inbox as the client's poller reads it (UserFolders.TranscriberInbox2): the
-- dictations routed to the transcriptionist that are new (no status yet) or on hold. Replaces the
-- four-column version above, whose columns the client's table does not hold.
DROP FUNCTION torvoria_gettranscriberinbox(integer, citext, citext, timestamp, timestamp, integer, citext);
CREATE FUNCTION torvoria_gettranscriberinbox(p_transcriberid integer, p_cp_firstname citext, p_cp_lastname citext,
                                             p_uploadedfrom timestamp, p_uploadedto timestamp, p_routing integer,
                                             p_filename citext)
RETURNS TABLE ("DictationID" bigint, "DictationUploadTime" timestamp, "DictatedDate" timestamp, "PracticeName" citext,
               "DictationFileName" citext, "DoctorName" citext, "TranscriberName" citext, "DictationStatus" citext,
               "Priority" citext, "DictationLength" numeric, "PractitionerID" integer, "DisplayLength" text,
               "TemplateName" citext, "FirstName" citext, "LastName" citext, "MRN" citext, "LocationName" citext)
LANGUAGE sql STABLE AS $$
    SELECT d.dictationid, d.uploaddate, coalesce(d.dictateddate, d.uploaddate), o.name, d.dictationfilename,
           u.firstname || ' ' || u.lastname, t.firstname || ' ' || t.lastname, coalesce(d.dictationstatus, 'New'),
           coalesce(d.priority, 'Standard'), d.dictationlength, d.practitionerid,
           to_char(coalesce(d.dictationlength, 0) * interval '1 second', 'MI:SS'),
           dt.templatename, '', '', d.mrn, l.name
    FROM dictations d JOIN users u ON u.userid = d.practitionerid
         JOIN offices o ON o.officeid = u.officeid
         LEFT JOIN users t ON t.userid = d.transcriberid
         LEFT JOIN locations l ON l.locationid = d.locationid
         LEFT JOIN documenttemplates dt ON dt.documenttemplateid = d.templateid
    WHERE d.transcriberid = p_transcriberid
      AND (d.dictationstatus IS NULL OR d.dictationstatus = 'Hold')
      AND (coalesce(p_cp_firstname, '') = '' OR u.firstname = p_cp_firstname)
      AND (coalesce(p_cp_lastname, '') = '' OR u.lastname = p_cp_lastname)
      AND d.uploaddate BETWEEN coalesce(p_uploadedfrom, '-infinity') AND coalesce(p_uploadedto, 'infinity')
      AND (coalesce(p_filename, '') = '' OR d.dictationfilename LIKE p_filename || '%')
    ORDER BY d.uploaddate DESC;
$$;

-- Patients of an office, known on a dictation by MRN (document properties: patient search and add).
CREATE TABLE patients (
    patientid       bigserial PRIMARY KEY,
    officeid        integer NOT NULL REFERENCES offices,
    mrn             citext NOT NULL,
    firstname       citext NOT NULL DEFAULT '',
    middlename      citext NOT NULL DEFAULT '',
    lastname        citext NOT NULL DEFAULT '',
    dob             timestamp,
    sex             citext,
    locationid      integer,
    notes           citext
);

-- The office of a dictation is its care provider's.
CREATE FUNCTION torvoria_dictationoffice(p_dictationid bigint)
RETURNS integer
LANGUAGE sql STABLE AS $$
    SELECT u.officeid FROM dictations d JOIN users u ON u.userid = d.practitionerid WHERE d.dictationid = p_dictationid;
$$;

-- Patients of the dictation's office whose MRN, last or first name starts with the text, as
-- ClientReadData.GetComboBoxItems2 reads them into BasicEntities.Patient (no visits are stored).
CREATE FUNCTION torvoria_querypatients(p_dictationid bigint, p_querytext citext)
RETURNS TABLE ("patientID" bigint, mrn citext, "firstName" citext, "middleName" citext, "lastName" citext,
               dob timestamp, notes citext, "PatientString" text, "patientVisitID" bigint, "encounterID" citext,
               "visitDate" timestamp, sex citext, "departmentName" citext, "providerFirst" citext, "providerLast" citext)
LANGUAGE sql STABLE AS $$
    SELECT p.patientid, p.mrn, p.firstname, p.middlename, p.lastname, p.dob, p.notes,
           p.lastname || ', ' || p.firstname || ' (' || p.mrn || ')', NULL::bigint, NULL::citext, NULL::timestamp,
           p.sex, NULL::citext, NULL::citext, NULL::citext
    FROM patients p
    WHERE p.officeid = torvoria_dictationoffice(p_dictationid)
      AND (p.mrn LIKE p_querytext || '%' OR p.lastname LIKE p_querytext || '%' OR p.firstname LIKE p_querytext || '%')
    ORDER BY p.lastname, p.firstname;
$$;

-- The patient of the dictation's office with this MRN (merged as it comes into BasicEntities.Patient).
CREATE FUNCTION torvoria_getpatientdetails(p_dictationid bigint, p_mrn citext)
RETURNS TABLE ("PatientID" bigint, "MRN" citext, "FirstName" citext, "MiddleName" citext, "LastName" citext,
               "DOB" text, "Notes" citext, "PatientString" text, "Sex" citext)
LANGUAGE sql STABLE AS $$
    SELECT p.patientid, p.mrn, p.firstname, p.middlename, p.lastname, to_char(p.dob, 'MM/DD/YYYY'), p.notes,
           p.lastname || ', ' || p.firstname || ' (' || p.mrn || ')', p.sex
    FROM patients p WHERE p.officeid = torvoria_dictationoffice(p_dictationid) AND p.mrn = p_mrn;
$$;

-- Adds a patient to the dictation's office and returns its ID (AddPatient2 to 4_2: location and sex optional).
CREATE FUNCTION torvoria_addpatient2(p_dictationid bigint, p_mrn citext, p_firstname citext, p_middlename citext,
                                     p_lastname citext, p_dob timestamp, p_locationid integer DEFAULT NULL,
                                     p_sex citext DEFAULT NULL)
RETURNS bigint
LANGUAGE sql AS $$
    INSERT INTO patients (officeid, mrn, firstname, middlename, lastname, dob, locationid, sex)
    VALUES (torvoria_dictationoffice(p_dictationid), p_mrn, coalesce(p_firstname, ''), coalesce(p_middlename, ''),
            coalesce(p_lastname, ''), p_dob, p_locationid, p_sex)
    RETURNING patientid;
$$;

-- An office's address book of practices, their contacts (CC physicians), and the copies a dictation's
-- document goes to, per split.
CREATE TABLE addressbook (
    addressbookid   bigserial PRIMARY KEY,
    officeid        integer NOT NULL REFERENCES offices,
    practicename    citext NOT NULL,
    practicelocation citext,
    fax citext, phone citext, address1 citext, address2 citext, address3 citext, address4 citext,
    city citext, state citext, zip citext
);

CREATE TABLE addressbookcontacts (
    addressbookcontactid bigserial PRIMARY KEY,
    addressbookid   bigint NOT NULL REFERENCES addressbook,
    recepientname   citext NOT NULL,
    fax citext, phone citext
);

CREATE TABLE dictationcc (
    dictationid     bigint NOT NULL,
    splitindex      integer NOT NULL DEFAULT 0,
    addressbookid   bigint NOT NULL REFERENCES addressbook,
    addressbookcontactid bigint,
    primarycc       boolean NOT NULL DEFAULT false,
    autofax boolean NOT NULL DEFAULT false, tofax boolean NOT NULL DEFAULT false, toprint boolean NOT NULL DEFAULT false,
    autofaxtrigger  citext,
    lastprintedon timestamp, lastfaxedon timestamp, printcount integer NOT NULL DEFAULT 0, faxcount integer NOT NULL DEFAULT 0
);

-- Contacts of the dictation's office whose name holds the text (names carry titles) or whose practice starts
-- with it (BasicEntities.CCPhysician).
CREATE FUNCTION torvoria_queryccphysicians(p_dictationid bigint, p_querytext citext)
RETURNS TABLE ("AddressBookID" bigint, "AddressBookContactID" bigint, "Practice" citext, "Name" citext,
               "Location" citext, "PrimaryCC" boolean)
LANGUAGE sql STABLE AS $$
    SELECT a.addressbookid, c.addressbookcontactid, a.practicename, c.recepientname, a.practicelocation, false
    FROM addressbook a JOIN addressbookcontacts c ON c.addressbookid = a.addressbookid
    WHERE a.officeid = torvoria_dictationoffice(p_dictationid)
      AND (c.recepientname LIKE '%' || p_querytext || '%' OR a.practicename LIKE p_querytext || '%')
    ORDER BY c.recepientname;
$$;

-- Puts a contact on the dictation's copy list (once).
CREATE FUNCTION torvoria_addccphysiciantodictation(p_dictationid bigint, p_addressbookid bigint,
                                                   p_addressbookcontactid bigint, p_primarycc boolean,
                                                   p_splitindex integer DEFAULT 0)
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO dictationcc (dictationid, splitindex, addressbookid, addressbookcontactid, primarycc)
    SELECT p_dictationid, coalesce(p_splitindex, 0), p_addressbookid, p_addressbookcontactid, coalesce(p_primarycc, false)
    WHERE NOT EXISTS (SELECT 1 FROM dictationcc x WHERE x.dictationid = p_dictationid
                      AND x.splitindex = coalesce(p_splitindex, 0) AND x.addressbookid = p_addressbookid
                      AND x.addressbookcontactid IS NOT DISTINCT FROM p_addressbookcontactid);
$$;

CREATE FUNCTION torvoria_delccphysicianfromdictation(p_dictationid bigint, p_addressbookid bigint,
                                                     p_addressbookcontactid bigint, p_splitindex integer DEFAULT 0)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM dictationcc WHERE dictationid = p_dictationid AND splitindex = coalesce(p_splitindex, 0)
        AND addressbookid = p_addressbookid AND addressbookcontactid IS NOT DISTINCT FROM p_addressbookcontactid;
$$;

-- Adds a practice (when no address book ID is given) and a contact (when no contact ID is given) to the
-- dictation's office, and puts the contact on the dictation's copy list; returns "addressBookID,contactID".
CREATE FUNCTION torvoria_addccphysician(p_dictationid bigint, p_addressbookid bigint, p_addressbookcontactid bigint,
                                        p_practicename citext, p_practicelocation citext, p_recepientname citext,
                                        p_fax citext, p_phone citext, p_address1 citext, p_address2 citext,
                                        p_address3 citext, p_address4 citext, p_city citext, p_state citext,
                                        p_zip citext, p_autofax boolean, p_tofax boolean, p_toprint boolean,
                                        p_autofaxtrigger citext DEFAULT NULL, p_splitindex integer DEFAULT 0)
RETURNS text
LANGUAGE plpgsql AS $$
DECLARE
    v_ab bigint := p_addressbookid;
    v_contact bigint := p_addressbookcontactid;
BEGIN
    IF v_ab IS NULL OR v_ab = 0 THEN
        INSERT INTO addressbook (officeid, practicename, practicelocation, fax, phone, address1, address2, address3,
                                 address4, city, state, zip)
        VALUES (torvoria_dictationoffice(p_dictationid), p_practicename, p_practicelocation, p_fax, p_phone, p_address1,
                p_address2, p_address3, p_address4, p_city, p_state, p_zip)
        RETURNING addressbookid INTO v_ab;
    END IF;
    IF v_contact IS NULL OR v_contact = 0 THEN
        INSERT INTO addressbookcontacts (addressbookid, recepientname, fax, phone)
        VALUES (v_ab, p_recepientname, p_fax, p_phone) RETURNING addressbookcontactid INTO v_contact;
    END IF;
    PERFORM torvoria_addccphysiciantodictation(p_dictationid, v_ab, v_contact, false, p_splitindex);
    UPDATE dictationcc SET autofax = coalesce(p_autofax, false), tofax = coalesce(p_tofax, false),
                           toprint = coalesce(p_toprint, false), autofaxtrigger = p_autofaxtrigger
    WHERE dictationid = p_dictationid AND splitindex = coalesce(p_splitindex, 0) AND addressbookid = v_ab
      AND addressbookcontactid = v_contact;
    RETURN v_ab || ',' || v_contact;
END;
$$;

-- The dictation's copy list for one split (BasicEntities.CCPhysicianList).
CREATE FUNCTION torvoria_getccphysiciansfordictation(p_dictationid bigint, p_splitindex integer DEFAULT 0)
RETURNS TABLE ("DictationID" bigint, "AddressBookID" bigint, "AddressBookContactID" bigint, "OfficeName" citext,
               "OfficeLocation" citext, "OfficeFax" citext, "Address1" citext, "Address2" citext, "Address3" citext,
               "Address4" citext, "City" citext, "State" citext, "Zip" citext, "RecepientName" citext,
               "RecepientFaxNumber" citext, "LastPrintedOn" timestamp, "LastFaxedOn" timestamp, "PrintCount" integer,
               "FaxCount" integer, "PrimaryCC" boolean, "RecepientPhoneNumber" citext, "OfficePhone" citext)
LANGUAGE sql STABLE AS $$
    SELECT x.dictationid, a.addressbookid, c.addressbookcontactid, a.practicename, a.practicelocation, a.fax,
           a.address1, a.address2, a.address3, a.address4, a.city, a.state, a.zip, c.recepientname, c.fax,
           x.lastprintedon, x.lastfaxedon, x.printcount, x.faxcount, x.primarycc, c.phone, a.phone
    FROM dictationcc x JOIN addressbook a ON a.addressbookid = x.addressbookid
         LEFT JOIN addressbookcontacts c ON c.addressbookcontactid = x.addressbookcontactid
    WHERE x.dictationid = p_dictationid AND x.splitindex = coalesce(p_splitindex, 0)
    ORDER BY x.primarycc DESC, c.recepientname;
$$;

-- The properties of each split of a dictation's job (MMSplitJobs), by split index.
CREATE TABLE splitjobs (
    dictationid     bigint NOT NULL,
    splitindex      integer NOT NULL,
    documenttemplateid integer, mrn citext, patientvisitid bigint, dov timestamp, reporttype citext,
    clinicnote citext, icd9 citext,
    cb_a citext, cb_b citext, cb_c citext, cb_d citext, cb_e citext, cb_f citext, cb_g citext,
    locationid integer, flag citext, attendingdoctor integer, cosigner integer,
    PRIMARY KEY (dictationid, splitindex)
);

CREATE FUNCTION torvoria_mm_getsplitjobproperties(p_dictationid bigint)
RETURNS TABLE ("splitIndex" integer, "documentTemplateID" integer, "patientVisitID" bigint, dov timestamp, mrn citext,
               "reportType" citext, "clinicNote" citext, icd9 citext, cb_a citext, cb_b citext, cb_c citext,
               cb_d citext, cb_e citext, cb_f citext, cb_g citext, "locationID" integer, flag citext,
               "attendingDoctor" integer, "coSigner" integer)
LANGUAGE sql STABLE AS $$
    SELECT s.splitindex, s.documenttemplateid, s.patientvisitid, s.dov, s.mrn, s.reporttype, s.clinicnote, s.icd9,
           s.cb_a, s.cb_b, s.cb_c, s.cb_d, s.cb_e, s.cb_f, s.cb_g, s.locationid, s.flag, s.attendingdoctor, s.cosigner
    FROM splitjobs s WHERE s.dictationid = p_dictationid ORDER BY s.splitindex;
$$;

-- Saves one split's properties (added or replaced); the first split's patient, DOV, template, location
-- and note are the dictation's own. Returns the split's patient visit ID (0 when none).
CREATE FUNCTION torvoria_mm_addsplitjobproperties5(p_dictationid bigint, p_splitindex integer, p_documenttemplateid integer,
                                                   p_mrn citext, p_patientvisitid bigint, p_dov timestamp,
                                                   p_reporttype citext, p_clinicnote citext, p_icd9 citext,
                                                   p_cb_a citext, p_cb_b citext, p_cb_c citext, p_cb_d citext,
                                                   p_cb_e citext, p_cb_f citext, p_cb_g citext, p_locationid integer,
                                                   p_flag citext, p_attendingdoctor integer, p_cosigner integer)
RETURNS bigint
LANGUAGE sql AS $$
    INSERT INTO splitjobs VALUES (p_dictationid, p_splitindex, p_documenttemplateid, p_mrn, p_patientvisitid, p_dov,
        p_reporttype, p_clinicnote, p_icd9, p_cb_a, p_cb_b, p_cb_c, p_cb_d, p_cb_e, p_cb_f, p_cb_g, p_locationid,
        p_flag, p_attendingdoctor, p_cosigner)
    ON CONFLICT (dictationid, splitindex) DO UPDATE SET documenttemplateid = EXCLUDED.documenttemplateid,
        mrn = EXCLUDED.mrn, patientvisitid = EXCLUDED.patientvisitid, dov = EXCLUDED.dov,
        reporttype = EXCLUDED.reporttype, clinicnote = EXCLUDED.clinicnote, icd9 = EXCLUDED.icd9,
        cb_a = EXCLUDED.cb_a, cb_b = EXCLUDED.cb_b, cb_c = EXCLUDED.cb_c, cb_d = EXCLUDED.cb_d, cb_e = EXCLUDED.cb_e,
        cb_f = EXCLUDED.cb_f, cb_g = EXCLUDED.cb_g, locationid = EXCLUDED.locationid, flag = EXCLUDED.flag,
        attendingdoctor = EXCLUDED.attendingdoctor, cosigner = EXCLUDED.cosigner;
    UPDATE dictations SET templateid = coalesce(nullif(p_documenttemplateid, 0), templateid), mrn = coalesce(p_mrn, mrn),
        dov = coalesce(p_dov, dov), locationid = coalesce(p_locationid, locationid),
        clinicnote = coalesce(p_clinicnote, clinicnote), attendingprovider = coalesce(p_attendingdoctor, attendingprovider),
        cosigner = coalesce(p_cosigner, cosigner)
    WHERE dictationid = p_dictationid AND p_splitindex = 0;
    SELECT coalesce(p_patientvisitid, 0);
$$;

CREATE FUNCTION torvoria_mm_deletesplitjobproperties(p_dictationid bigint, p_splitindex integer, p_greaterthansplit boolean)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM splitjobs WHERE dictationid = p_dictationid
        AND (splitindex = p_splitindex OR (p_greaterthansplit AND splitindex > p_splitindex));
$$;

-- A VR job's document (the editor's document set, as the client sends it) and the ICD-9 code of a dictation.
ALTER TABLE dictations ADD COLUMN IF NOT EXISTS mmdocument citext, ADD COLUMN IF NOT EXISTS mmdocumentuploadby integer,
                       ADD COLUMN IF NOT EXISTS mmcomments citext, ADD COLUMN IF NOT EXISTS icd9 citext;

-- Stores the document; on submit the dictation goes on as an uploaded transcription does (torvoria_addtranscription4).
CREATE FUNCTION torvoria_mm_adddocument(p_dictationid bigint, p_mmdocument citext, p_documentuploadby integer,
                                        p_comments citext, p_splitstr citext DEFAULT NULL, p_dosubmit boolean DEFAULT false,
                                        p_qarouteto integer DEFAULT 0, p_cansubmitdirect boolean DEFAULT false,
                                        p_clinicnote citext DEFAULT NULL, p_flag citext DEFAULT NULL,
                                        p_icd9 citext DEFAULT NULL, p_interfacejobnumber citext DEFAULT NULL,
                                        p_editorlevel integer DEFAULT NULL)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET mmdocument = p_mmdocument, mmdocumentuploadby = p_documentuploadby, mmcomments = p_comments,
        clinicnote = coalesce(p_clinicnote, clinicnote), icd9 = coalesce(p_icd9, icd9),
        holdflag = coalesce(p_flag, holdflag), interfacejobnumber = coalesce(p_interfacejobnumber, interfacejobnumber),
        dictationstatus = CASE WHEN NOT coalesce(p_dosubmit, false) THEN dictationstatus
                               WHEN p_cansubmitdirect OR coalesce(p_qarouteto, 0) = 0 THEN 'N' ELSE 'Q' END,
        routetoid = CASE WHEN p_dosubmit AND NOT p_cansubmitdirect AND coalesce(p_qarouteto, 0) <> 0
                         THEN p_qarouteto ELSE routetoid END
    WHERE dictationid = p_dictationid;
$$;

CREATE FUNCTION torvoria_mm_getdocument(p_dictationid bigint)
RETURNS TABLE ("dictationID" bigint, "mmDocument" citext)
LANGUAGE sql STABLE AS $$
    SELECT d.dictationid, d.mmdocument FROM dictations d WHERE d.dictationid = p_dictationid AND d.mmdocument IS NOT NULL;
$$;

CREATE FUNCTION torvoria_changeicd9(p_dictationid bigint, p_icd9 citext)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET icd9 = p_icd9 WHERE dictationid = p_dictationid;
$$;

-- One patient by ID (the read-back after a patient is added).
CREATE FUNCTION torvoria_getpatientdetails2(p_patientid bigint)
RETURNS TABLE ("PatientID" bigint, "MRN" citext, "FirstName" citext, "MiddleName" citext, "LastName" citext,
               "DOB" text, "Notes" citext, "PatientString" text, "Sex" citext)
LANGUAGE sql STABLE AS $$
    SELECT p.patientid, p.mrn, p.firstname, p.middlename, p.lastname, to_char(p.dob, 'MM/DD/YYYY'), p.notes,
           p.lastname || ', ' || p.firstname || ' (' || p.mrn || ')', p.sex
    FROM patients p WHERE p.patientid = p_patientid;
$$;

-- The care providers of the dictation's office whose name holds the search text: who may be the attending
-- provider (BasicEntities.PractitionerList) ...
CREATE FUNCTION torvoria_getattendingproviders(p_dictationid bigint, p_searchtext citext)
RETURNS TABLE ("PractitionerID" integer, "PractitionerFullName" text)
LANGUAGE sql STABLE AS $$
    SELECT p.practitionerid, trim(u.firstname || ' ' || u.lastname)
    FROM practitioners p JOIN users u ON u.userid = p.practitionerid
    WHERE u.officeid = torvoria_dictationoffice(p_dictationid)
      AND (u.firstname || ' ' || u.lastname) LIKE '%' || coalesce(p_searchtext, '') || '%'
    ORDER BY u.lastname, u.firstname;
$$;

-- ... and who may co-sign the document.
CREATE FUNCTION torvoria_getcosigners(p_dictationid bigint, p_searchtext citext)
RETURNS TABLE ("PractitionerID" integer, "PractitionerFullName" text)
LANGUAGE sql STABLE AS $$
    SELECT * FROM torvoria_getattendingproviders(p_dictationid, p_searchtext);
$$;

-- A care provider's details (Entities.Practitioner through ClientReadAccess.GetPractitioner, when a
-- dictation's properties load): interface and fax settings, degree, instructions, the VR editor's
-- settings, speciality and name.
ALTER TABLE practitioners ADD COLUMN IF NOT EXISTS interfaceexport citext, ADD COLUMN IF NOT EXISTS interfaceid citext,
    ADD COLUMN IF NOT EXISTS autofax citext, ADD COLUMN IF NOT EXISTS autofaxtrigger citext,
    ADD COLUMN IF NOT EXISTS degree citext, ADD COLUMN IF NOT EXISTS instructions citext,
    ADD COLUMN IF NOT EXISTS facilityserviceobjectid citext, ADD COLUMN IF NOT EXISTS mtsoserviceobjectid citext,
    ADD COLUMN IF NOT EXISTS mmdmrepositoryid citext, ADD COLUMN IF NOT EXISTS mmenablevr boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS mmauthorid citext, ADD COLUMN IF NOT EXISTS mmdmrchecksum integer;

CREATE OR REPLACE FUNCTION torvoria_getpractitioner(p_practitionerid integer)
RETURNS TABLE ("interfaceExport" citext, "interfaceID" citext, "autoFax" citext, "autoFaxTrigger" citext,
               "degree" citext, "speciality" citext, "instructions" citext, "facilityServiceObjectID" citext,
               "mtsoServiceObjectID" citext, "mmDMRepositoryID" citext, "mmEnableVR" boolean, "mmAuthorID" citext,
               "mmDMRChecksum" integer, "firstName" citext, "middleName" citext, "lastName" citext, "suffix" citext)
LANGUAGE sql STABLE AS $$
    SELECT p.interfaceexport, p.interfaceid, p.autofax, p.autofaxtrigger, p.degree, u.speciality, p.instructions,
           p.facilityserviceobjectid, p.mtsoserviceobjectid, p.mmdmrepositoryid, p.mmenablevr, p.mmauthorid,
           p.mmdmrchecksum, u.firstname, u.middlename, u.lastname, NULL::citext
    FROM practitioners p JOIN users u ON u.userid = p.practitionerid
    WHERE p.practitionerid = p_practitionerid;
$$;

-- ---------------------------------------------------------------- hsrv: line counts and pool metrics (016's toolbar and poller)

-- A dictation's counted lines, words and characters, for pay (the transcriptionist's) and for billing
-- (the care provider's), and its pages.
ALTER TABLE dictations ADD COLUMN IF NOT EXISTS paylinecount numeric, ADD COLUMN IF NOT EXISTS paywordcount numeric,
    ADD COLUMN IF NOT EXISTS paycharcount numeric, ADD COLUMN IF NOT EXISTS billlinecount numeric,
    ADD COLUMN IF NOT EXISTS billwordcount numeric, ADD COLUMN IF NOT EXISTS billcharcount numeric,
    ADD COLUMN IF NOT EXISTS pagecount integer;

-- The line counter's result for a dictation (LineCounts.WriteAccess.UpdateLineCounts): bill or pay counts.
CREATE OR REPLACE FUNCTION torvoria_lc_updatelinecounts(p_dictationid bigint, p_linecount numeric, p_wordcount numeric,
                                                        p_charcount numeric, p_pagecount integer, p_billlines boolean)
RETURNS void
LANGUAGE sql AS $$
    UPDATE dictations SET
        billlinecount = CASE WHEN p_billlines THEN p_linecount ELSE billlinecount END,
        billwordcount = CASE WHEN p_billlines THEN p_wordcount ELSE billwordcount END,
        billcharcount = CASE WHEN p_billlines THEN p_charcount ELSE billcharcount END,
        paylinecount = CASE WHEN p_billlines THEN paylinecount ELSE p_linecount END,
        paywordcount = CASE WHEN p_billlines THEN paywordcount ELSE p_wordcount END,
        paycharcount = CASE WHEN p_billlines THEN paycharcount ELSE p_charcount END,
        pagecount = p_pagecount
    WHERE dictationid = p_dictationid;
$$;

-- A user's pay lines of the documents they uploaded today, this week, this and last week, and this month
-- (BasicEntities.BasicLineCounts, one row): typed when the dictation is routed to them, edited otherwise
-- (a QA reviewer's upload). A document uploaded again counts once, at its latest upload.
CREATE OR REPLACE FUNCTION torvoria_getbasiclinecounts(p_userid integer)
RETURNS TABLE ("DayTyped" numeric, "WeekTyped" numeric, "TwoWeekTyped" numeric, "MonthTyped" numeric,
               "DayEdited" numeric, "WeekEdited" numeric, "TwoWeekEdited" numeric, "MonthEdited" numeric)
LANGUAGE sql STABLE AS $$
    WITH uploads AS (
        SELECT DISTINCT ON (t.dictationid) t.uploaddate AS at, coalesce(d.paylinecount, 0) AS lines,
               d.transcriberid IS DISTINCT FROM p_userid AS edited
        FROM transcriptions t JOIN dictations d ON d.dictationid = t.dictationid
        WHERE t.transcriberid = p_userid
          AND t.uploaddate >= least(date_trunc('month', now()), date_trunc('week', now()) - interval '1 week')
        ORDER BY t.dictationid, t.uploaddate DESC)
    SELECT coalesce(sum(lines) FILTER (WHERE NOT edited AND at >= date_trunc('day', now())), 0),
           coalesce(sum(lines) FILTER (WHERE NOT edited AND at >= date_trunc('week', now())), 0),
           coalesce(sum(lines) FILTER (WHERE NOT edited AND at >= date_trunc('week', now()) - interval '1 week'), 0),
           coalesce(sum(lines) FILTER (WHERE NOT edited AND at >= date_trunc('month', now())), 0),
           coalesce(sum(lines) FILTER (WHERE edited AND at >= date_trunc('day', now())), 0),
           coalesce(sum(lines) FILTER (WHERE edited AND at >= date_trunc('week', now())), 0),
           coalesce(sum(lines) FILTER (WHERE edited AND at >= date_trunc('week', now()) - interval '1 week'), 0),
           coalesce(sum(lines) FILTER (WHERE edited AND at >= date_trunc('month', now())), 0)
    FROM uploads;
$$;

-- Dictation pools: the transcriptionists who take work from a pool, and the dictations put in one.
CREATE TABLE IF NOT EXISTS dictationpools (
    poolid          serial PRIMARY KEY,
    poolname        citext NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS poolmts (
    poolid          integer NOT NULL REFERENCES dictationpools,
    transcriberid   integer NOT NULL,
    PRIMARY KEY (poolid, transcriberid)
);
ALTER TABLE dictations ADD COLUMN IF NOT EXISTS poolid integer;

-- The jobs of a transcriptionist's pools that nobody has taken yet: their count and minutes (rounded up)
-- (DictationPool2.AvailableCounts).
CREATE OR REPLACE FUNCTION torvoria_pool_getmtjobavailablecounts(p_transcriberid integer)
RETURNS TABLE ("Count" integer, "Minutes" integer)
LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer, ceil(coalesce(sum(d.dictationlength), 0) / 60)::integer
    FROM dictations d
    WHERE d.poolid IN (SELECT poolid FROM poolmts WHERE transcriberid = p_transcriberid)
      AND coalesce(d.transcriberid, 0) = 0 AND d.dictationstatus IS NULL;
$$;

-- The other transcriptionists of a transcriptionist's pools who were active in the last 10 minutes: whose
-- client polled (p_uselastpoll), or who polled or typed.
CREATE OR REPLACE FUNCTION torvoria_pool_getactivemtcountforsharedpools(p_transcriberid integer, p_uselastpoll boolean)
RETURNS integer
LANGUAGE sql STABLE AS $$
    SELECT count(DISTINCT u.userid)::integer
    FROM poolmts mine JOIN poolmts other ON other.poolid = mine.poolid AND other.transcriberid <> mine.transcriberid
         JOIN users u ON u.userid = other.transcriberid
    WHERE mine.transcriberid = p_transcriberid
      AND CASE WHEN p_uselastpoll THEN u.lastpoll ELSE greatest(u.lastpoll, u.lastactive) END > now() - interval '10 minutes';
$$;

-- ---------------------------------------------------------------- [hvr] the VR editor (016)
-- The VR editor's reads of a job (011 MModal, as 016 AnyModalEdit loads a VR job's document and its
-- template's document model). A template with an M*Modal document model is a VR template: a VR care
-- provider's template list keeps only those (DictationProperties.ParseBEData2).
ALTER TABLE documenttemplates ADD COLUMN IF NOT EXISTS mmdocumentmodel citext;

-- A dictation's M*Modal job (ClientReadAccess.GetJob); no M*Modal job number is kept here, so jobID is null.
CREATE OR REPLACE FUNCTION torvoria_mm_getjob(p_dictationid bigint)
RETURNS TABLE ("dictationID" bigint, "jobID" citext)
LANGUAGE sql STABLE AS $$
    SELECT d.dictationid, NULL::citext FROM dictations d WHERE d.dictationid = p_dictationid;
$$;

-- A template's document model (ClientReadAccess.GetVRDocumentModel); no work type code is kept here.
CREATE OR REPLACE FUNCTION torvoria_mm_getdocumentmodel(p_documenttemplateid bigint)
RETURNS TABLE ("templateName" citext, "mmDocumentModel" citext, "documentCodeID" citext)
LANGUAGE sql STABLE AS $$
    SELECT t.templatename, t.mmdocumentmodel, NULL::citext FROM documenttemplates t
    WHERE t.documenttemplateid = p_documenttemplateid;
$$;

-- A dictation's care provider's templates, now with each one's document model (Template2.MMDocumentModel).
DROP FUNCTION torvoria_gettemplatesforcp(bigint);
CREATE FUNCTION torvoria_gettemplatesforcp(p_dictationid bigint)
RETURNS TABLE ("TemplateID" integer, "TemplateName" citext, "Description" citext, "TemplateHash" text,
               "MMDocumentModel" citext)
LANGUAGE sql STABLE AS $$
    SELECT t.documenttemplateid, t.templatename, t.description, encode(decode(md5(t.templatefile), 'hex'), 'base64'),
           t.mmdocumentmodel
    FROM dictations d JOIN documenttemplates t ON t.practitionerid = d.practitionerid
    WHERE d.dictationid = p_dictationid ORDER BY t.templatename;
$$;
