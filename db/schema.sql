-- Tables and columns that the console's SQL and data sets name. Names are unquoted, so
-- PostgreSQL folds them to lower case and tblUser and tbluser reach one table.

-- The given SQL joins strings with + (NordanixSaver.GetStringConcat), as Access and SQL Server do.
CREATE FUNCTION text_plus(text, text) RETURNS text AS 'SELECT $1 || $2' LANGUAGE SQL IMMUTABLE;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, PROCEDURE = text_plus);

CREATE TABLE tblContainer (
	idContainer serial PRIMARY KEY,
	nmContainer varchar(255) NOT NULL,
	idType integer NOT NULL,
	dtRegistry timestamp
);

CREATE TABLE tblUser (
	idUser serial PRIMARY KEY,
	nmUser varchar(255) NOT NULL,
	idContainer integer REFERENCES tblContainer,
	dsUDN varchar(255),
	vlQuota numeric(14,2),
	vlBalance numeric(14,2),
	dtBalanceUpdate timestamp,
	stActive smallint DEFAULT 1,
	stAllowColor smallint,
	stAllowSimplex smallint,
	stConfirmPrint smallint,
	idPrinterUser integer
);

CREATE TABLE Printer (
	idPrinter serial PRIMARY KEY,
	nmPrinter varchar(255) NOT NULL,
	idContainer integer REFERENCES tblContainer,
	dsUDN varchar(255),
	nmWindows varchar(255),
	stKeepJobHistory smallint,
	stEnforceQuota smallint,
	stHold smallint,
	stRoundDuplex smallint,
	stAccountCopy smallint,
	stUnrecLangAsText smallint,
	stHandleEMFCopies smallint,
	vlCostPerPage numeric(14,4),
	vlColorPercent numeric(7,2),
	vlDuplexPercent numeric(7,2),
	dsLogPath varchar(255),
	nuAccountHold integer,
	idAccount integer,
	stArchive smallint,
	stWatermark smallint,
	nmSnmpCommunity varchar(64),
	stSnmpEnabled smallint,
	stCheckCounter smallint,
	stAccountHoldWhenPrinted integer,
	dsPrinterType varchar(255)
);

CREATE TABLE tblPrinterPaper (
	idPrinter integer NOT NULL,
	idPaper integer NOT NULL,
	nmPaper varchar(255)
);

CREATE TABLE tblAccount (
	idAccount serial PRIMARY KEY,
	nmAccount varchar(255) NOT NULL,
	vlQuota numeric(14,2),
	vlBalance numeric(14,2),
	dtBalanceUpdate timestamp,
	stActive smallint DEFAULT 1
);

CREATE TABLE tblItemAccount (
	idItemAccount serial PRIMARY KEY,
	dsItem varchar(255) NOT NULL,
	vlQuota numeric(14,2),
	vlBalance numeric(14,2),
	dtBalanceUpdate timestamp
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
	stAllowed smallint NOT NULL DEFAULT 1,
	nmFileUpper varchar(255)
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

CREATE TABLE tblUserAccount (
	idUser integer NOT NULL REFERENCES tblUser ON DELETE CASCADE,
	idAccount integer NOT NULL REFERENCES tblAccount ON DELETE CASCADE,
	PRIMARY KEY (idUser, idAccount)
);

CREATE TABLE vwImage (
	nImage integer PRIMARY KEY,
	bImage bytea
);
