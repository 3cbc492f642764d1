-- Fresh evteno.mdb (an SQLite file standing in for the Jet database, built by Evteno.csproj):
-- the tables that upgradeDB does not create, the first administrator (admin/admin, all
-- privileges) and its generale row. stream is made here too, as upgradeDB makes it, so that
-- it holds a port for frmConf; upgradeDB's own CREATE TABLE stream then fails and is skipped.
CREATE TABLE generale ([user] TEXT(50), [splitleft] INTEGER);
CREATE TABLE utenti ([user] TEXT(50), [password] TEXT(50), [descrizione] TEXT(50), [privilegi] INTEGER);
CREATE TABLE microfono ([user] TEXT(50), [ip] TEXT(50), [port] TEXT(50), [qualita] INTEGER);
CREATE TABLE stream ([streamip] TEXT(50), [streamport] INTEGER, [qualita] INTEGER);
INSERT INTO utenti ([user], [password], [descrizione], [privilegi]) VALUES ('admin', 'admin', 'Amministratore', 255);
INSERT INTO generale ([user], [splitleft]) VALUES ('admin', 250);
INSERT INTO stream ([streamip], [streamport], [qualita]) VALUES ('', 5004, 3);
