-- Tables and columns that the console's SQL and data sets name. Names are unquoted, so
-- PostgreSQL folds them to lower case and tblUser and tbluser reach one table.

-- The given SQL joins strings with + (NordanixSaver.GetStringConcat), as Access and SQL Server do.
CREATE FUNCTION text_plus(text, text) RETURNS text AS 'SELECT $1 || $2' LANGUAGE SQL IMMUTABLE;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, PROCEDURE = text_plus);

CREATE TABLE tblContainer (
	idContainer serial PRIMARY KEY,
	nmContainer varchar(255) NOT NULL,
	idType integer NOT NULL
);

CREATE TABLE tblUser (
	idUser serial PRIMARY KEY,
	nmUser varchar(255) NOT NULL,
	idContainer integer REFERENCES tblContainer,
	dsUDN varchar(255),
	vlQuota numeric(14,2),
	vlBalance numeric(14,2),
	dtBalanceUpdate timestamp
);

CREATE TABLE Printer (
	idPrinter serial PRIMARY KEY,
	nmPrinter varchar(255) NOT NULL,
	idContainer integer REFERENCES tblContainer,
	dsUDN varchar(255)
);

CREATE TABLE tblPrinterPaper (
	idPrinter integer NOT NULL,
	idPaper integer NOT NULL
);

CREATE TABLE tblAccount (
	idAccount serial PRIMARY KEY,
	nmAccount varchar(255) NOT NULL
);

CREATE TABLE tblItemAccount (
	idItemAccount serial PRIMARY KEY,
	dsItem varchar(255) NOT NULL
);

CREATE TABLE JobHistory (
	idJob serial PRIMARY KEY,
	idUser integer REFERENCES tblUser,
	idPrinter integer REFERENCES Printer,
	idComputer integer,
	idPaper integer,
	idAccount integer,
	idItemAccount integer,
	dtStart timestamp NOT NULL,
	nuPages integer NOT NULL,
	nuCopies integer NOT NULL DEFAULT 1,
	vlJobCost numeric(14,2),
	stColor smallint NOT NULL DEFAULT 0,
	stAllowed smallint NOT NULL DEFAULT 1
);

CREATE TABLE tblAudit (
	idAudit serial PRIMARY KEY,
	dtChange timestamp NOT NULL,
	idObject varchar(255),
	tpOperation char(1) NOT NULL,
	idUser integer
);

CREATE TABLE tblAuditDetail (
	idTable smallint NOT NULL,
	idField smallint NOT NULL,
	idAudit integer NOT NULL REFERENCES tblAudit,
	dsValueOld varchar(255),
	dsValueNew varchar(255)
);

CREATE TABLE tblConfiguration (
	nmParameter varchar(64) PRIMARY KEY,
	dsDescription varchar(255),
	vlParameter varchar(1024)
);

-- The printer properties dialog (frmPrinterPropertiesPro and frmPrinterPropertiesCorp).
ALTER TABLE Printer ADD COLUMN nmWindows varchar(255);
ALTER TABLE Printer ADD COLUMN stKeepJobHistory smallint;
ALTER TABLE Printer ADD COLUMN stEnforceQuota smallint;
ALTER TABLE Printer ADD COLUMN stHold smallint;
ALTER TABLE Printer ADD COLUMN stRoundDuplex smallint;
ALTER TABLE Printer ADD COLUMN stAccountCopy smallint;
ALTER TABLE Printer ADD COLUMN stUnrecLangAsText smallint;
ALTER TABLE Printer ADD COLUMN stHandleEMFCopies smallint;
ALTER TABLE Printer ADD COLUMN vlCostPerPage numeric(14,4);
ALTER TABLE Printer ADD COLUMN vlColorPercent numeric(7,2);
ALTER TABLE Printer ADD COLUMN vlDuplexPercent numeric(7,2);
ALTER TABLE Printer ADD COLUMN dsLogPath varchar(255);
-- the account-hold mode that the printer's hardware offers: 11 holds the charge until the job is printed
ALTER TABLE Printer ADD COLUMN nuAccountHold integer;
ALTER TABLE Printer ADD COLUMN idAccount integer;
ALTER TABLE Printer ADD COLUMN stArchive smallint;
ALTER TABLE Printer ADD COLUMN stWatermark smallint;
ALTER TABLE Printer ADD COLUMN nmSnmpCommunity varchar(64);
ALTER TABLE Printer ADD COLUMN stSnmpEnabled smallint;
ALTER TABLE Printer ADD COLUMN stCheckCounter smallint;
ALTER TABLE Printer ADD COLUMN stAccountHoldWhenPrinted integer;
