-- Tables of 001's save database: the employees and their absences (FilterGridForm).
CREATE TABLE employee (id INTEGER PRIMARY KEY, prijmeni TEXT, jmeno TEXT, stav BOOLEAN, "delete" BOOLEAN DEFAULT 0);
INSERT INTO employee (id, prijmeni, jmeno, stav) VALUES (1, 'Zaměstnanec', '1', 1);
CREATE TABLE pracdny (id INTEGER PRIMARY KEY, idEmp INTEGER, num INTEGER, datum DATETIME, datum2 DATETIME, pocetHod REAL, zkratPrac TEXT, purpose TEXT, stav INTEGER);
