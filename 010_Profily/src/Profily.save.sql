-- Save database of 010_Profily: the open keys under which frmRezani4 finds a saved calculation.
CREATE TABLE tblPricesSave (ID_kalk INTEGER, openkey TEXT, ID_TypKalk INTEGER);
