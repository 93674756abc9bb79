-- Schema of sbrDatabase.sdf, the case database. dradatixDataBaseManager creates the file from
-- this script when it is missing. Ids are never reused once deleted (AUTOINCREMENT).
CREATE TABLE TBLawSuitList (
    IDLawSuit INTEGER PRIMARY KEY AUTOINCREMENT,
    lsNumber NVARCHAR(255),
    lsTitle NVARCHAR(1024),
    lsLocation NVARCHAR(255),
    lsSumary NVARCHAR(4000)
);
CREATE TABLE TBNoteList (
    IDNote INTEGER PRIMARY KEY AUTOINCREMENT,
    IDLawSuit INTEGER NOT NULL,
    nNote NTEXT,
    nDate DATETIME
);
CREATE TABLE TBRoleTypeList (
    IDRoleType INTEGER PRIMARY KEY AUTOINCREMENT,
    rtRole NVARCHAR(100) NOT NULL
);
CREATE TABLE TBRoleList (
    IDRole INTEGER PRIMARY KEY AUTOINCREMENT,
    IDOutlookContact INTEGER NOT NULL,
    IDLawSuit INTEGER NOT NULL,
    IDRoleType INTEGER NOT NULL
);
CREATE VIEW ViewLawSuitList AS
    SELECT IDLawSuit, lsNumber, lsTitle FROM TBLawSuitList;
CREATE VIEW ViewRoleList AS
    SELECT TBRoleList.IDOutlookContact, TBRoleTypeList.rtRole, TBRoleList.IDLawSuit
    FROM TBRoleList JOIN TBRoleTypeList ON TBRoleList.IDRoleType = TBRoleTypeList.IDRoleType;
-- Role type 1 is the client (LexClient lists the contacts linked with it).
INSERT INTO TBRoleTypeList (IDRoleType, rtRole) VALUES (1, 'Cliente');
INSERT INTO TBRoleTypeList (IDRoleType, rtRole) VALUES (2, 'Parte Contrária');
INSERT INTO TBRoleTypeList (IDRoleType, rtRole) VALUES (3, 'Advogado da Parte Contrária');
INSERT INTO TBRoleTypeList (IDRoleType, rtRole) VALUES (4, 'Testemunha');
INSERT INTO TBRoleTypeList (IDRoleType, rtRole) VALUES (5, 'Perito');
