/* Paul - Firebird 3 schema (dialect 3): the tables, columns, keys, generators and views the program's SQL uses.
   scripts/firebird.sh runs it after its own CREATE DATABASE ... DEFAULT CHARACTER SET UTF8 and makes empty.fdb
   (the template that "Neu" in TFormDatenbankeinstellungen copies) from it.
   Flags are SMALLINT 0/1; the enumerations (ANBAUARTID 1..5 etc.) are stored as numbers without tables.
   No foreign keys: the program deletes detail rows in its own order. */

/* ---------- generators ---------- */
CREATE SEQUENCE ID_ARBEITSVERFAHREN;
CREATE SEQUENCE ID_BUCHUNGEN;
CREATE SEQUENCE ID_BUCHUNGEN_LAGER_DUENGEMITTEL;
CREATE SEQUENCE ID_BUCHUNGEN_LAGER_PSM;
CREATE SEQUENCE ID_DATEIEN;
CREATE SEQUENCE ID_DUENGEMITTEL;
CREATE SEQUENCE ID_DUENGEMITTELARTEN;
CREATE SEQUENCE ID_EINHEITEN;
CREATE SEQUENCE ID_EINSATZGRUENDE;
CREATE SEQUENCE ID_GESCHAEFTSPARTNER;
CREATE SEQUENCE ID_GESCHAEFTSPARTNER_AP;
CREATE SEQUENCE ID_GEWAESSERARTEN;
CREATE SEQUENCE ID_GSS;
CREATE SEQUENCE ID_INDIKATIONEN;
CREATE SEQUENCE ID_KOMMENTARE;
CREATE SEQUENCE ID_KULTURARTEN;
CREATE SEQUENCE ID_KULTURARTENIMPORT;
CREATE SEQUENCE ID_KULTURARTEN_SORTEN;
CREATE SEQUENCE ID_KULTUREN;
CREATE SEQUENCE ID_LAGER;
CREATE SEQUENCE ID_LISTEN;
CREATE SEQUENCE ID_MAPPEN;
CREATE SEQUENCE ID_MASCHINEN;
CREATE SEQUENCE ID_NAEHRSTOFFE;
CREATE SEQUENCE ID_NOTIZEN;
CREATE SEQUENCE ID_PARZELLEN;
CREATE SEQUENCE ID_PARZELLEN_PRODUKTIONSARTEN;
CREATE SEQUENCE ID_PERSONEN;
CREATE SEQUENCE ID_PRODUKTIONSARTEN;
CREATE SEQUENCE ID_PSM;
CREATE SEQUENCE ID_PSM_WIRKSTOFFE;
CREATE SEQUENCE ID_QS;
CREATE SEQUENCE ID_RSS;
CREATE SEQUENCE ID_RSSFEEDS;
CREATE SEQUENCE ID_STATI;
CREATE SEQUENCE ID_TERMINE;
CREATE SEQUENCE ID_UNTERLAGEN;
CREATE SEQUENCE ID_WIRKSTOFFBEREICHE;
CREATE SEQUENCE VERSION;
CREATE SEQUENCE ID_BETRIEBE;
SET GENERATOR VERSION TO 49; -- schema level of TFormDatenbankupdate (ToIndex = 49)

/* ---------- tables ---------- */
CREATE TABLE ARBEITSVERFAHREN (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    BEZEICHNUNG                        VARCHAR(100),
    HINTERGRUNDFARBE                   INTEGER,
    MOBIL                              SMALLINT,
    NR                                 INTEGER,
    CONSTRAINT PK_ARBEITSVERFAHREN PRIMARY KEY (ID)
);

CREATE TABLE ARBEITSVERFAHREN_MASCHINEN (
    ARBEITSVERFAHRENID                 INTEGER NOT NULL,
    MASCHINEID                         INTEGER NOT NULL,
    STUNDEN                            NUMERIC(15,4),
    CONSTRAINT PK_ARBEITSVERFAHREN_MASCHINEN PRIMARY KEY (ARBEITSVERFAHRENID, MASCHINEID)
);

CREATE TABLE ARBEITSVERFAHREN_PERSONEN (
    ARBEITSVERFAHRENID                 INTEGER NOT NULL,
    PERSONID                           INTEGER NOT NULL,
    STUNDEN                            NUMERIC(15,4),
    CONSTRAINT PK_ARBEITSVERFAHREN_PERSONEN PRIMARY KEY (ARBEITSVERFAHRENID, PERSONID)
);

CREATE TABLE BETRIEBE (
    ID                                 INTEGER NOT NULL,
    BETRIEBNAME                        VARCHAR(100),
    BETRIEBSLEITER                     VARCHAR(50),
    EMAIL                              VARCHAR(255),
    FAXNUMMER                          VARCHAR(35),
    INTERNET                           VARCHAR(255),
    MOBILTELEFONNUMMER                 VARCHAR(35),
    NAME                               VARCHAR(50),
    NR                                 INTEGER,
    ORT                                VARCHAR(50),
    PLZ                                VARCHAR(35),
    QSVERANTWORTLICHER                 VARCHAR(50),
    STRASSE                            VARCHAR(50),
    TELEFONNUMMER                      VARCHAR(35),
    VORNAME                            VARCHAR(50),
    CONSTRAINT PK_BETRIEBE PRIMARY KEY (ID)
);

CREATE TABLE BETRIEBE_ANSPRECHPARTNER (
    BETRIEBID                          INTEGER NOT NULL,
    NR                                 INTEGER NOT NULL,
    NAME                               VARCHAR(50),
    VORNAME                            VARCHAR(50),
    CONSTRAINT PK_BETRIEBE_ANSPRECHPARTNER PRIMARY KEY (BETRIEBID, NR)
);

CREATE TABLE BUCHUNGEN (
    ID                                 INTEGER NOT NULL,
    BB_ARBEITSBREITE                   NUMERIC(15,4),
    BB_ARBEITSTIEFE                    NUMERIC(15,4),
    BB_FLAECHE                         NUMERIC(15,4),
    BEMERKUNGEN                        VARCHAR(4096),
    BUCHUNGIDPARENT                    INTEGER,
    DATUM                              DATE,
    DATUM_BIS                          DATE,
    EC                                 INTEGER,
    ERNTEJAHR                          INTEGER,
    E_FALLZAHL                         NUMERIC(15,4),
    E_HEKTOLITERGEWICHT                NUMERIC(15,4),
    E_MENGE                            NUMERIC(15,4),
    GEPLANT                            SMALLINT,
    ISTWIEDERHOLUNG                    SMALLINT DEFAULT 0,
    K_KRONENHOEHE                      NUMERIC(15,4),
    NIEDERSCHLAG                       NUMERIC(15,4),
    P_ANZAHL                           INTEGER,
    P_BUCHUNGIDFET                     INTEGER,
    P_FET                              DATE,
    P_FLAECHE                          NUMERIC(15,4),
    P_GEWAESSERARTID                   INTEGER,
    P_GUELTIGAB                        DATE,
    P_GUELTIGBIS                       DATE,
    P_KEIMFAEHIGKEIT                   NUMERIC(15,4),
    P_KOERNERQM                        NUMERIC(15,4),
    P_KRONENHOEHE                      NUMERIC(15,4),
    P_KULTURART_SORTEID                INTEGER,
    P_PFLANZABSTAND                    NUMERIC(15,4),
    P_REIHENABSTAND                    NUMERIC(15,4),
    P_REIHENLAENGE                     NUMERIC(15,4),
    P_SATZ                             VARCHAR(35),
    P_TAUSENDKORNGEWICHT               NUMERIC(15,4),
    P_UNTERLAGEID                      INTEGER,
    QSID                               INTEGER,
    SEL_BODENBEARBEITUNG               SMALLINT,
    SEL_DUENGUNG                       SMALLINT,
    SEL_ERNTE                          SMALLINT,
    SEL_KRONENHOEHE                    SMALLINT,
    SEL_PFLANZENSCHUTZ                 SMALLINT,
    SEL_PFLANZUNG                      SMALLINT,
    TEMPERATUR                         NUMERIC(15,4),
    WINDGESCHWINDIGKEIT                NUMERIC(15,4),
    WINDRICHTUNG                       SMALLINT,
    CONSTRAINT PK_BUCHUNGEN PRIMARY KEY (ID)
);

CREATE TABLE BUCHUNGEN_ARBEITSVERFAHREN (
    ARBEITSVERFAHRENID                 INTEGER NOT NULL,
    BUCHUNGID                          INTEGER NOT NULL,
    CONSTRAINT PK_BUCHUNGEN_ARBEITSVERFAHREN PRIMARY KEY (BUCHUNGID, ARBEITSVERFAHRENID)
);

CREATE TABLE BUCHUNGEN_DUENGUNGEN (
    BUCHUNGID                          INTEGER NOT NULL,
    DUENGEMITTELID                     INTEGER NOT NULL,
    MENGE                              NUMERIC(15,4),
    CONSTRAINT PK_BUCHUNGEN_DUENGUNGEN PRIMARY KEY (BUCHUNGID, DUENGEMITTELID)
);

CREATE TABLE BUCHUNGEN_KOMMENTARE (
    BUCHUNGID                          INTEGER NOT NULL,
    KOMMENTARID                        INTEGER NOT NULL,
    TAETIGKEIT                         INTEGER NOT NULL,
    CONSTRAINT PK_BUCHUNGEN_KOMMENTARE PRIMARY KEY (BUCHUNGID, KOMMENTARID, TAETIGKEIT)
);

CREATE TABLE BUCHUNGEN_MASCHINEN (
    BUCHUNGID                          INTEGER NOT NULL,
    MASCHINEID                         INTEGER NOT NULL,
    STUNDEN                            NUMERIC(15,4),
    UHRZEITBIS                         TIMESTAMP,
    UHRZEITVON                         TIMESTAMP,
    CONSTRAINT PK_BUCHUNGEN_MASCHINEN PRIMARY KEY (BUCHUNGID, MASCHINEID)
);

CREATE TABLE BUCHUNGEN_PARZELLEN (
    BUCHUNGID                          INTEGER NOT NULL,
    PARZELLEID                         INTEGER NOT NULL,
    QSID                               INTEGER,
    CONSTRAINT PK_BUCHUNGEN_PARZELLEN PRIMARY KEY (BUCHUNGID, PARZELLEID)
);

CREATE TABLE BUCHUNGEN_PERSONEN (
    BUCHUNGID                          INTEGER NOT NULL,
    PERSONID                           INTEGER NOT NULL,
    STUNDEN                            NUMERIC(15,4),
    UHRZEITBIS                         TIMESTAMP,
    UHRZEITVON                         TIMESTAMP,
    CONSTRAINT PK_BUCHUNGEN_PERSONEN PRIMARY KEY (BUCHUNGID, PERSONID)
);

CREATE TABLE BUCHUNGEN_PSM (
    ANBAUARTID                         INTEGER NOT NULL,
    BUCHUNGID                          INTEGER NOT NULL,
    INDIKATIONID                       INTEGER NOT NULL,
    KULTURARTID                        INTEGER NOT NULL,
    PSMID                              INTEGER NOT NULL,
    EINSATZGRUNDID                     INTEGER,
    MENGE                              NUMERIC(15,4),
    CONSTRAINT PK_BUCHUNGEN_PSM PRIMARY KEY (BUCHUNGID, PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID)
);

CREATE TABLE BUCHUNGEN_PSM_VORSAAT (
    BUCHUNGID                          INTEGER,
    EINSATZGRUNDID                     INTEGER,
    MENGE                              NUMERIC(15,4),
    PSMID                              INTEGER
);

CREATE TABLE DATEIEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    DATEI                              BLOB SUB_TYPE 0,
    DATUM                              TIMESTAMP,
    LINK                               VARCHAR(4096),
    TYP                                SMALLINT,
    CONSTRAINT PK_DATEIEN PRIMARY KEY (ID)
);

CREATE TABLE DATEIEN_MAPPEN (
    DATEIID                            INTEGER NOT NULL,
    MAPPEID                            INTEGER NOT NULL,
    CONSTRAINT PK_DATEIEN_MAPPEN PRIMARY KEY (DATEIID, MAPPEID)
);

CREATE TABLE DUENGEMITTEL (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    BEZEICHNUNG                        VARCHAR(100),
    DUENGEMITTELARTID                  INTEGER,
    EINHEITID                          INTEGER,
    LAGERID                            INTEGER,
    MOBIL                              SMALLINT,
    NR                                 INTEGER,
    CONSTRAINT PK_DUENGEMITTEL PRIMARY KEY (ID)
);

CREATE TABLE DUENGEMITTELARTEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_DUENGEMITTELARTEN PRIMARY KEY (ID)
);

CREATE TABLE DUENGEMITTEL_NAEHRSTOFFE (
    DUENGEMITTELID                     INTEGER NOT NULL,
    NAEHRSTOFFID                       INTEGER NOT NULL,
    PROZENT                            NUMERIC(15,4),
    CONSTRAINT PK_DUENGEMITTEL_NAEHRSTOFFE PRIMARY KEY (DUENGEMITTELID, NAEHRSTOFFID)
);

CREATE TABLE DUENGEMITTEL_PREISE (
    DUENGEMITTELID                     INTEGER NOT NULL,
    ERNTEJAHR                          INTEGER NOT NULL,
    LETZTEAENDERUNG                    TIMESTAMP,
    MWST                               NUMERIC(15,4),
    PREIS                              NUMERIC(15,4),
    CONSTRAINT PK_DUENGEMITTEL_PREISE PRIMARY KEY (DUENGEMITTELID, ERNTEJAHR)
);

CREATE TABLE EINHEITEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    EINHEIT                            VARCHAR(35),
    NR                                 INTEGER,
    CONSTRAINT PK_EINHEITEN PRIMARY KEY (ID)
);

CREATE TABLE EINSATZGRUENDE (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    BEZEICHNUNG                        VARCHAR(100),
    MOBIL                              SMALLINT,
    NR                                 INTEGER,
    CONSTRAINT PK_EINSATZGRUENDE PRIMARY KEY (ID)
);

CREATE TABLE GESCHAEFTSPARTNER (
    ID                                 INTEGER NOT NULL,
    EMAIL                              VARCHAR(255),
    FAX                                VARCHAR(35),
    INTERNET                           VARCHAR(255),
    KUNDE                              SMALLINT,
    LANDID                             INTEGER,
    LIEFERANT                          SMALLINT,
    MOBIL                              VARCHAR(35),
    NAME                               VARCHAR(50),
    NR                                 INTEGER,
    ORT                                VARCHAR(50),
    PLZ                                VARCHAR(35),
    STRASSE                            VARCHAR(50),
    TELEFON1                           VARCHAR(35),
    TELEFON2                           VARCHAR(35),
    CONSTRAINT PK_GESCHAEFTSPARTNER PRIMARY KEY (ID)
);

CREATE TABLE GESCHAEFTSPARTNER_AP (
    ID                                 INTEGER NOT NULL,
    EMAIL                              VARCHAR(255),
    FAX                                VARCHAR(35),
    GESCHAEFTSPARTNERID                INTEGER,
    INTERNET                           VARCHAR(255),
    MOBIL                              VARCHAR(35),
    NAME                               VARCHAR(50),
    NR                                 INTEGER,
    STELLUNG                           VARCHAR(50),
    TELEFON                            VARCHAR(35),
    VORNAME                            VARCHAR(50),
    CONSTRAINT PK_GESCHAEFTSPARTNER_AP PRIMARY KEY (ID)
);

CREATE TABLE GEWAESSERARTEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_GEWAESSERARTEN PRIMARY KEY (ID)
);

CREATE TABLE GSS (
    ID                                 INTEGER NOT NULL,
    RSSID                              INTEGER,
    SCHLAGWORT                         VARCHAR(100),
    CONSTRAINT PK_GSS PRIMARY KEY (ID)
);

CREATE TABLE GSS_MAPPEN (
    GSSID                              INTEGER NOT NULL,
    MAPPEID                            INTEGER NOT NULL,
    CONSTRAINT PK_GSS_MAPPEN PRIMARY KEY (GSSID, MAPPEID)
);

CREATE TABLE INDIKATIONEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_INDIKATIONEN PRIMARY KEY (ID)
);

CREATE TABLE KOMMENTARE (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_KOMMENTARE PRIMARY KEY (ID)
);

CREATE TABLE KULTURARTEN (
    ID                                 INTEGER NOT NULL,
    ABKUERZUNG                         VARCHAR(35),
    AKTIV                              SMALLINT,
    ANBAUART                           INTEGER,
    BEZEICHNUNG                        VARCHAR(100),
    ERNTEEINHEITID                     INTEGER,
    KULTURARTIMPORTID                  INTEGER,
    KULTURDAUER                        INTEGER,
    KULTURID                           INTEGER,
    NR                                 INTEGER,
    PFLANZEINHEITID                    INTEGER,
    CONSTRAINT PK_KULTURARTEN PRIMARY KEY (ID)
);

CREATE TABLE KULTURARTENIMPORT (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    CONSTRAINT PK_KULTURARTENIMPORT PRIMARY KEY (ID)
);

CREATE TABLE KULTURARTEN_ENTZUG (
    KULTURARTID                        INTEGER NOT NULL,
    NAEHRSTOFFID                       INTEGER NOT NULL,
    ENTZUG                             NUMERIC(15,4),
    CONSTRAINT PK_KULTURARTEN_ENTZUG PRIMARY KEY (KULTURARTID, NAEHRSTOFFID)
);

CREATE TABLE KULTURARTEN_SORTEN (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    BEZEICHNUNG                        VARCHAR(100),
    ENTZUG_AUS_KA                      SMALLINT,
    KULTURARTID                        INTEGER,
    NR                                 INTEGER,
    CONSTRAINT PK_KULTURARTEN_SORTEN PRIMARY KEY (ID)
);

CREATE TABLE KULTURARTEN_SORTEN_ENTZUG (
    NAEHRSTOFFID                       INTEGER NOT NULL,
    SORTEID                            INTEGER NOT NULL,
    ENTZUG                             NUMERIC(15,4),
    CONSTRAINT PK_KULTURARTEN_SORTEN_ENTZUG PRIMARY KEY (SORTEID, NAEHRSTOFFID)
);

CREATE TABLE KULTURARTEN_SORTEN_PREISE (
    ERNTEJAHR                          INTEGER NOT NULL,
    SORTEID                            INTEGER NOT NULL,
    LETZTEAENDERUNG                    TIMESTAMP,
    MWST                               NUMERIC(15,4),
    PREIS                              NUMERIC(15,4),
    CONSTRAINT PK_KULTURARTEN_SORTEN_PREISE PRIMARY KEY (SORTEID, ERNTEJAHR)
);

CREATE TABLE KULTUREN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_KULTUREN PRIMARY KEY (ID)
);

CREATE TABLE LAENDER (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    SCHLUESSEL                         VARCHAR(10),
    CONSTRAINT PK_LAENDER PRIMARY KEY (ID)
);

CREATE TABLE LAGER (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_LAGER PRIMARY KEY (ID)
);

CREATE TABLE LAGER_BUCHUNGEN_DUENGEMITTEL (
    ID                                 INTEGER NOT NULL,
    BEMERKUNG                          VARCHAR(4096),
    DATUMZEIT                          TIMESTAMP,
    DUENGEMITTELID                     INTEGER,
    MENGE                              NUMERIC(15,4),
    CONSTRAINT PK_LAGER_BUCHUNGEN_DUENGEMITTE PRIMARY KEY (ID)
);

CREATE TABLE LAGER_BUCHUNGEN_PSM (
    ID                                 INTEGER NOT NULL,
    BEMERKUNG                          VARCHAR(4096),
    DATUMZEIT                          TIMESTAMP,
    MENGE                              NUMERIC(15,4),
    PSMID                              INTEGER,
    CONSTRAINT PK_LAGER_BUCHUNGEN_PSM PRIMARY KEY (ID)
);

CREATE TABLE LISTEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    TAB                                VARCHAR(31),
    CONSTRAINT PK_LISTEN PRIMARY KEY (ID)
);

CREATE TABLE LISTEN_FELDER (
    BOOLUNWAHR                         VARCHAR(100),
    BOOLWAHR                           VARCHAR(100),
    DATUMJAHRFORMAT                    SMALLINT,
    DATUMMONATFORMAT                   SMALLINT,
    DECIMALFUEHRENDENULLEN             SMALLINT,
    DECIMALNACHKOMMASTELLEN            INTEGER,
    DECIMALSTELLEN                     INTEGER,
    DECIMALTAUSENDERTRENNZEICHEN       SMALLINT,
    FELDNAME                           VARCHAR(31),
    FILTERBOOLVALUE                    SMALLINT,
    FILTERDATETIMEBIS                  TIMESTAMP,
    FILTERDATETIMEVALUE                TIMESTAMP,
    FILTERDATETIMEVON                  TIMESTAMP,
    FILTERNUMBERBIS                    NUMERIC(15,4),
    FILTERNUMBERVALUE                  NUMERIC(15,4),
    FILTERNUMBERVON                    NUMERIC(15,4),
    FILTERSTRINGBIS                    VARCHAR(100),
    FILTERSTRINGVALUE                  VARCHAR(100),
    FILTERSTRINGVON                    VARCHAR(100),
    FILTERTYPE                         SMALLINT,
    INTEGERFUEHRENDENULLEN             SMALLINT,
    INTEGERSTELLEN                     INTEGER,
    INTEGERTAUSENDERTRENNZEICHEN       SMALLINT,
    LISTEID                            INTEGER,
    POS                                INTEGER,
    STRINGLAENGE                       INTEGER,
    UEBERSCHRIFT                       VARCHAR(100),
    UHRZEITSEKUNDENANZEIGEN            SMALLINT
);

CREATE TABLE MAPPEN (
    ID                                 INTEGER NOT NULL,
    BEMERKUNG                          VARCHAR(4096),
    BEZEICHNUNG                        VARCHAR(100),
    CONSTRAINT PK_MAPPEN PRIMARY KEY (ID)
);

CREATE TABLE MASCHINEN (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    BEZEICHNUNG                        VARCHAR(100),
    MOBIL                              SMALLINT,
    NR                                 INTEGER,
    CONSTRAINT PK_MASCHINEN PRIMARY KEY (ID)
);

CREATE TABLE MASCHINEN_PREISE (
    ERNTEJAHR                          INTEGER NOT NULL,
    MASCHINEID                         INTEGER NOT NULL,
    F_MWSTHA                           NUMERIC(15,4),
    F_MWSTSTD                          NUMERIC(15,4),
    F_PREISHA                          NUMERIC(15,4),
    F_PREISSTD                         NUMERIC(15,4),
    LETZTEAENDERUNG                    TIMESTAMP,
    V_MWSTHA                           NUMERIC(15,4),
    V_MWSTSTD                          NUMERIC(15,4),
    V_PREISHA                          NUMERIC(15,4),
    V_PREISSTD                         NUMERIC(15,4),
    CONSTRAINT PK_MASCHINEN_PREISE PRIMARY KEY (MASCHINEID, ERNTEJAHR)
);

CREATE TABLE NAEHRSTOFFE (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_NAEHRSTOFFE PRIMARY KEY (ID)
);

CREATE TABLE NOTIZEN (
    ID                                 INTEGER NOT NULL,
    DATUM                              TIMESTAMP,
    RSSFEEDID                          INTEGER,
    TEXT                               BLOB SUB_TYPE TEXT,
    URL                                VARCHAR(4096),
    CONSTRAINT PK_NOTIZEN PRIMARY KEY (ID)
);

CREATE TABLE NOTIZEN_MAPPEN (
    MAPPEID                            INTEGER NOT NULL,
    NOTIZID                            INTEGER NOT NULL,
    CONSTRAINT PK_NOTIZEN_MAPPEN PRIMARY KEY (NOTIZID, MAPPEID)
);

CREATE TABLE PARZELLEN (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    BETRIEBID                          INTEGER,
    BEZEICHNUNG                        VARCHAR(100),
    FLAECHE                            NUMERIC(15,4),
    MOBIL                              SMALLINT,
    NR                                 INTEGER,
    URL                                VARCHAR(255),
    CONSTRAINT PK_PARZELLEN PRIMARY KEY (ID)
);

CREATE TABLE PARZELLEN_PRODUKTIONSARTEN (
    ID                                 INTEGER NOT NULL,
    GUELTIGBIS                         DATE,
    GUELTIGVON                         DATE,
    PARZELLEID                         INTEGER,
    PRODUKTIONSARTID                   INTEGER,
    CONSTRAINT PK_PARZELLEN_PRODUKTIONSARTEN PRIMARY KEY (ID)
);

CREATE TABLE PERSONEN (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    MOBIL                              SMALLINT,
    NAME                               VARCHAR(50),
    NR                                 INTEGER,
    VORNAME                            VARCHAR(50),
    CONSTRAINT PK_PERSONEN PRIMARY KEY (ID)
);

CREATE TABLE PERSONEN_LOEHNE (
    ERNTEJAHR                          INTEGER NOT NULL,
    PERSONID                           INTEGER NOT NULL,
    LETZTEAENDERUNG                    TIMESTAMP,
    NORMALLOHN                         NUMERIC(15,4),
    SONDERLOHN                         NUMERIC(15,4),
    UEBERSTUNDENLOHN                   NUMERIC(15,4),
    CONSTRAINT PK_PERSONEN_LOEHNE PRIMARY KEY (PERSONID, ERNTEJAHR)
);

CREATE TABLE PRODUKTIONSARTEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_PRODUKTIONSARTEN PRIMARY KEY (ID)
);

CREATE TABLE PSM (
    ID                                 INTEGER NOT NULL,
    AKTIV                              SMALLINT,
    ARTIKELNUMMER                      VARCHAR(100),
    BEZEICHNUNG                        VARCHAR(100),
    LAGERID                            INTEGER,
    MOBIL                              SMALLINT,
    NR                                 INTEGER,
    PREIS                              NUMERIC(15,4),
    VORSAAT                            SMALLINT,
    WIRKSTOFFBEREICHID                 INTEGER,
    CONSTRAINT PK_PSM PRIMARY KEY (ID)
);

CREATE TABLE PSM_AA_KA_INDIKATIONEN (
    ANBAUARTID                         INTEGER NOT NULL,
    INDIKATIONID                       INTEGER NOT NULL,
    KULTURARTID                        INTEGER NOT NULL,
    PSMID                              INTEGER NOT NULL,
    ABSTANDAUF                         VARCHAR(100),
    AKT_DAT                            VARCHAR(30),
    ANWENDUNG                          VARCHAR(100),
    ANWENDUNGSHAEUFIGKEIT              VARCHAR(100),
    ANWENDUNGSTERMIN                   VARCHAR(1024),
    AUFLAGEN                           VARCHAR(1024),
    AUFWANDART                         INTEGER,
    AUFWANDMENGE                       NUMERIC(15,4),
    AUFWANDMENGEEINHEITID              INTEGER,
    AUFWANDMENGETATEINHEITID           INTEGER,
    BEMERKUNG                          VARCHAR(4096),
    BIENENGEFAEHRLICHKEIT              VARCHAR(100),
    BIOLOGIE                           VARCHAR(1024),
    BLAND                              VARCHAR(100),
    GEFAHRENKENNZEICHEN                VARCHAR(100),
    GEPRUEFT                           SMALLINT,
    KOMMENTAR                          VARCHAR(4096),
    LATEINISCH                         VARCHAR(250),
    LISTE                              VARCHAR(100),
    QUELLE                             VARCHAR(20),
    STATUSID                           INTEGER,
    WARTEZEIT                          INTEGER,
    WARTEZEITEINHEITID                 INTEGER,
    ZULASSUNGBIS                       DATE,
    ZULASSUNGVON                       DATE,
    CONSTRAINT PK_PSM_AA_KA_INDIKATIONEN PRIMARY KEY (PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID)
);

CREATE TABLE PSM_AA_KULTURARTEN (
    ANBAUARTID                         INTEGER NOT NULL,
    KULTURARTID                        INTEGER NOT NULL,
    PSMID                              INTEGER NOT NULL,
    KULTURARTIMPORTID                  INTEGER,
    CONSTRAINT PK_PSM_AA_KULTURARTEN PRIMARY KEY (PSMID, ANBAUARTID, KULTURARTID)
);

CREATE TABLE PSM_ANBAUARTEN (
    ANBAUARTID                         INTEGER NOT NULL,
    PSMID                              INTEGER NOT NULL,
    CONSTRAINT PK_PSM_ANBAUARTEN PRIMARY KEY (PSMID, ANBAUARTID)
);

CREATE TABLE PSM_PREISE (
    ERNTEJAHR                          INTEGER NOT NULL,
    PSMID                              INTEGER NOT NULL,
    LETZTEAENDERUNG                    TIMESTAMP,
    MWST                               NUMERIC(15,4),
    PREIS                              NUMERIC(15,4),
    CONSTRAINT PK_PSM_PREISE PRIMARY KEY (PSMID, ERNTEJAHR)
);

CREATE TABLE PSM_WIRKSTOFFE (
    PSMID                              INTEGER NOT NULL,
    WIRKSTOFFID                        INTEGER NOT NULL,
    MENGE                              NUMERIC(15,4),
    MENGEEINHEITID                     INTEGER,
    WIRKSTOFF                          VARCHAR(100),
    ZULAESSIGEHOECHSTMENGE             NUMERIC(15,4),
    ZULAESSIGEHOECHSTMENGEEINHEITID    INTEGER,
    CONSTRAINT PK_PSM_WIRKSTOFFE PRIMARY KEY (PSMID, WIRKSTOFFID)
);

CREATE TABLE RSS (
    ID                                 INTEGER NOT NULL,
    AUFKLAPPEN                         SMALLINT,
    BEZEICHNUNG                        VARCHAR(100),
    FIX                                SMALLINT DEFAULT 0,
    RSSANZAHL                          INTEGER,
    RSSART                             INTEGER,
    RSSSTUNDEN                         INTEGER,
    URL                                VARCHAR(255),
    CONSTRAINT PK_RSS PRIMARY KEY (ID)
);

CREATE TABLE RSSFEEDS (
    ID                                 INTEGER NOT NULL,
    DATUM                              TIMESTAMP,
    DESCRIPTION                        BLOB SUB_TYPE TEXT,
    LINK                               VARCHAR(4096),
    RSSID                              INTEGER,
    TITLE                              VARCHAR(1024),
    CONSTRAINT PK_RSSFEEDS PRIMARY KEY (ID)
);

CREATE TABLE STATI (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    CONSTRAINT PK_STATI PRIMARY KEY (ID)
);

CREATE TABLE TERMINE (
    ID                                 INTEGER NOT NULL,
    ANSPRECHPARTNERID                  INTEGER,
    ARBEITSVERFAHRENID                 INTEGER,
    BEGINN                             TIMESTAMP,
    BETREFF                            VARCHAR(100),
    ENDE                               TIMESTAMP,
    ERINNERUNG                         SMALLINT,
    ERINNERUNGZEIT                     TIMESTAMP,
    GESCHAEFTSPARTNERID                INTEGER,
    PERSONID                           INTEGER,
    CONSTRAINT PK_TERMINE PRIMARY KEY (ID)
);

CREATE TABLE TERMINE_MAPPEN (
    MAPPEID                            INTEGER NOT NULL,
    TERMINID                           INTEGER NOT NULL,
    CONSTRAINT PK_TERMINE_MAPPEN PRIMARY KEY (TERMINID, MAPPEID)
);

CREATE TABLE TIPPS (
    ID                                 INTEGER NOT NULL,
    TIPP                               VARCHAR(1024),
    CONSTRAINT PK_TIPPS PRIMARY KEY (ID)
);

CREATE TABLE UNTERLAGEN (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_UNTERLAGEN PRIMARY KEY (ID)
);

CREATE TABLE WIRKSTOFFBEREICHE (
    ID                                 INTEGER NOT NULL,
    BEZEICHNUNG                        VARCHAR(100),
    NR                                 INTEGER,
    CONSTRAINT PK_WIRKSTOFFBEREICHE PRIMARY KEY (ID)
);


/* ---------- views (column lists from the code that reads them) ---------- */
-- V_BELEGUNGEN: parcels occupied by plantings that have not ended. Free area = PARZELLEN.FLAECHE - SUM(FLAECHE)
-- (TFormParzellenSelect, TFormBuchungenEdit); TFormSaetzeSelect and TFormPrintQSGlobalGAP filter GUELTIGAB/GUELTIGBIS themselves.
CREATE VIEW V_BELEGUNGEN (BUCHUNGID, PARZELLEID, GUELTIGAB, GUELTIGBIS, FLAECHE) AS
SELECT B.ID, BP.PARZELLEID, B.P_GUELTIGAB, B.P_GUELTIGBIS, B.P_FLAECHE
FROM BUCHUNGEN B
JOIN BUCHUNGEN_PARZELLEN BP ON BP.BUCHUNGID = B.ID
WHERE B.SEL_PFLANZUNG = 1 AND (B.P_GUELTIGBIS IS NULL OR B.P_GUELTIGBIS >= CURRENT_DATE);

-- V_ERINNERUNGEN: appointments whose reminder is due (TFormTerminErinnerung; TFormMain counts the same rows in TERMINE).
-- PERSON is written like UnitCommon.GetNamenString: "Name, Vorname".
CREATE VIEW V_ERINNERUNGEN (ID, BEGINN, ENDE, BETREFF, PERSON, ARBEITSVERFAHREN) AS
SELECT T.ID, T.BEGINN, T.ENDE, T.BETREFF,
       TRIM(COALESCE(P.NAME, '') || IIF(COALESCE(P.NAME, '') <> '' AND COALESCE(P.VORNAME, '') <> '', ', ', '') || COALESCE(P.VORNAME, '')),
       A.BEZEICHNUNG
FROM TERMINE T
LEFT JOIN PERSONEN P ON P.ID = T.PERSONID
LEFT JOIN ARBEITSVERFAHREN A ON A.ID = T.ARBEITSVERFAHRENID
WHERE T.ERINNERUNG = 1 AND T.ERINNERUNGZEIT <= CURRENT_TIMESTAMP;

-- V_PSM: plant-protection products with their approvals per crop and indication (TFormPSMSelect and its report).
CREATE VIEW V_PSM (PSMID, PSMBEZEICHNUNG, WIRKSTOFFBEREICHNR, WIRKSTOFFBEREICHBEZEICHNUNG, PSMARTIKELNUMMER, PSMMOBIL, PSMAKTIV,
    ANBAUARTBEZEICHNUNG, KULTURARTNR, KULTURARTBEZEICHNUNG, INDIKATIONNR, INDIKATIONBEZEICHNUNG, INDIKATIONLATEINISCH, BIOLOGIE,
    ANWENDUNGSTERMIN, ANWENDUNGSHAEUFIGKEIT, AUFWANDMENGE, AUFWANDMENGEEINHEITID, AUFWANDEINHEIT, WARTEZEIT, WARTEZEITEINHEITID,
    WARTEZEITEINHEIT, AUFLAGEN, GEFAHRENKENNZEICHEN, BIENENGEFAEHRLICHKEIT, ZULASSUNGVON, ZULASSUNGBIS, STATUSID, STATUSBEZEICHUNG,
    ABSTANDAUF, ANWENDUNG, LISTE, BLAND, KOMMENTAR, BEMERKUNG, AKT_DAT, ANBAUARTID, KULTURARTID, INDIKATIONID, NR, QUELLE, GEPRUEFT,
    KULTURARTIMPORTID, VORSAAT) AS
SELECT PSM.ID, PSM.BEZEICHNUNG, WB.NR, WB.BEZEICHNUNG, PSM.ARTIKELNUMMER, PSM.MOBIL, PSM.AKTIV,
    CASE PAKI.ANBAUARTID WHEN 1 THEN 'Obstbau' WHEN 2 THEN 'Ackerbau' WHEN 3 THEN 'Gemüsebau' WHEN 4 THEN 'Weinbau' WHEN 5 THEN 'Grünland' END,
    KA.NR, KA.BEZEICHNUNG, I.NR, I.BEZEICHNUNG, PAKI.LATEINISCH, PAKI.BIOLOGIE,
    PAKI.ANWENDUNGSTERMIN, PAKI.ANWENDUNGSHAEUFIGKEIT, PAKI.AUFWANDMENGE, PAKI.AUFWANDMENGEEINHEITID, EA.EINHEIT, PAKI.WARTEZEIT, PAKI.WARTEZEITEINHEITID,
    EW.EINHEIT, PAKI.AUFLAGEN, PAKI.GEFAHRENKENNZEICHEN, PAKI.BIENENGEFAEHRLICHKEIT, PAKI.ZULASSUNGVON, PAKI.ZULASSUNGBIS, PAKI.STATUSID, S.BEZEICHNUNG,
    PAKI.ABSTANDAUF, PAKI.ANWENDUNG, PAKI.LISTE, PAKI.BLAND, PAKI.KOMMENTAR, PAKI.BEMERKUNG, PAKI.AKT_DAT, PAKI.ANBAUARTID, PAKI.KULTURARTID, PAKI.INDIKATIONID,
    PSM.NR, PAKI.QUELLE, PAKI.GEPRUEFT, KA.KULTURARTIMPORTID, PSM.VORSAAT
FROM PSM
LEFT JOIN PSM_AA_KA_INDIKATIONEN PAKI ON PAKI.PSMID = PSM.ID
LEFT JOIN WIRKSTOFFBEREICHE WB ON WB.ID = PSM.WIRKSTOFFBEREICHID
LEFT JOIN KULTURARTEN KA ON KA.ID = PAKI.KULTURARTID
LEFT JOIN INDIKATIONEN I ON I.ID = PAKI.INDIKATIONID
LEFT JOIN EINHEITEN EA ON EA.ID = PAKI.AUFWANDMENGEEINHEITID
LEFT JOIN EINHEITEN EW ON EW.ID = PAKI.WARTEZEITEINHEITID
LEFT JOIN STATI S ON S.ID = PAKI.STATUSID;

-- V_REP_KULTURARTEN_SORTEN: crops with their varieties for the Kulturarten master-data report (TFormKulturartenSelect).
CREATE VIEW V_REP_KULTURARTEN_SORTEN (KULTURARTID, KULTURARTNR, KULTURARTBEZEICHNUNG, ABKUERZUNG, ANBAUART, KULTURARTAKTIV,
    SORTEID, SORTENR, SORTEBEZEICHNUNG, SORTEAKTIV) AS
SELECT KA.ID, KA.NR, KA.BEZEICHNUNG, KA.ABKUERZUNG, KA.ANBAUART, KA.AKTIV, KS.ID, KS.NR, KS.BEZEICHNUNG, KS.AKTIV
FROM KULTURARTEN KA LEFT JOIN KULTURARTEN_SORTEN KS ON KS.KULTURARTID = KA.ID;

-- REP_ANBAUSTRUKTUR_PARZELLEN / _KULTURARTEN: plantings per parcel / per crop for TFormAuswertungAnbaustruktur, which selects
-- them by P_GUELTIGAB, QSID and PARZELLEID resp. KULTURARTID.
CREATE VIEW REP_ANBAUSTRUKTUR_PARZELLEN (BUCHUNGID, QSID, P_SATZ, P_GUELTIGAB, P_GUELTIGBIS, P_FLAECHE, P_ANZAHL,
    PARZELLEID, PARZELLENR, PARZELLEBEZEICHNUNG, PARZELLEFLAECHE, SORTEID, SORTEBEZEICHNUNG, KULTURARTID, KULTURARTNR, KULTURARTBEZEICHNUNG, ANBAUART) AS
SELECT B.ID, B.QSID, B.P_SATZ, B.P_GUELTIGAB, B.P_GUELTIGBIS, B.P_FLAECHE, B.P_ANZAHL,
    P.ID, P.NR, P.BEZEICHNUNG, P.FLAECHE, KS.ID, KS.BEZEICHNUNG, KA.ID, KA.NR, KA.BEZEICHNUNG, KA.ANBAUART
FROM BUCHUNGEN B
JOIN BUCHUNGEN_PARZELLEN BP ON BP.BUCHUNGID = B.ID
JOIN PARZELLEN P ON P.ID = BP.PARZELLEID
LEFT JOIN KULTURARTEN_SORTEN KS ON KS.ID = B.P_KULTURART_SORTEID
LEFT JOIN KULTURARTEN KA ON KA.ID = KS.KULTURARTID
WHERE B.SEL_PFLANZUNG = 1;

CREATE VIEW REP_ANBAUSTRUKTUR_KULTURARTEN (BUCHUNGID, QSID, P_SATZ, P_GUELTIGAB, P_GUELTIGBIS, P_FLAECHE, P_ANZAHL,
    SORTEID, SORTEBEZEICHNUNG, KULTURARTID, KULTURARTNR, KULTURARTBEZEICHNUNG, ANBAUART) AS
SELECT B.ID, B.QSID, B.P_SATZ, B.P_GUELTIGAB, B.P_GUELTIGBIS, B.P_FLAECHE, B.P_ANZAHL,
    KS.ID, KS.BEZEICHNUNG, KA.ID, KA.NR, KA.BEZEICHNUNG, KA.ANBAUART
FROM BUCHUNGEN B
LEFT JOIN KULTURARTEN_SORTEN KS ON KS.ID = B.P_KULTURART_SORTEID
LEFT JOIN KULTURARTEN KA ON KA.ID = KS.KULTURARTID
WHERE B.SEL_PFLANZUNG = 1;

/* ---------- seed rows ---------- */
-- TFormDuengemittelEdit attaches every nutrient with 1 <= NR <= 3 (the main nutrients) to each saved fertiliser.
INSERT INTO NAEHRSTOFFE (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Stickstoff (N)');
INSERT INTO NAEHRSTOFFE (ID, NR, BEZEICHNUNG) VALUES (2, 2, 'Phosphat (P2O5)');
INSERT INTO NAEHRSTOFFE (ID, NR, BEZEICHNUNG) VALUES (3, 3, 'Kali (K2O)');
SET GENERATOR ID_NAEHRSTOFFE TO 3;
-- The country list of TFormGeschaeftspartnerEdit is only read; nothing in the program fills it.
INSERT INTO LAENDER (ID, BEZEICHNUNG, SCHLUESSEL) VALUES (1, 'Deutschland', 'D');
INSERT INTO LAENDER (ID, BEZEICHNUNG, SCHLUESSEL) VALUES (2, 'Österreich', 'A');
INSERT INTO LAENDER (ID, BEZEICHNUNG, SCHLUESSEL) VALUES (3, 'Schweiz', 'CH');
COMMIT;
