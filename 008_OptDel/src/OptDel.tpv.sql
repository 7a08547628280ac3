-- Cutting-time profile of the length optimisation (frmOptDel.SumaVysledku, SelectionDialog).
CREATE TABLE SerineMnoziProfilu (Id INTEGER PRIMARY KEY, TYP TEXT, PROFIL TEXT, VELIKOST TEXT);
CREATE TABLE SerineMnozi (Id INTEGER PRIMARY KEY, TrendExp REAL, TloustkaDesky REAL, TypRezani TEXT, KoefSM REAL);
CREATE TABLE Serie (Id INTEGER PRIMARY KEY, koe_plocha REAL, koef_tloust_desky REAL, koe_typ_rez REAL, koe_min_obvod REAL);
CREATE TABLE WorkOrder (WorkOrderId INTEGER PRIMARY KEY, WorkOrderName TEXT, WorkOrderKratica TEXT, ProfileId INTEGER);
